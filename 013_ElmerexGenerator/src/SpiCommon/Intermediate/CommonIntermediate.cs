/*
 * Builds the SPI driver's generated-configuration items. Each Compute or Create method reads
 * containers and parameters through Repo and Utils, then returns a BaseIntermediateItem tree whose
 * names and values are C macro names, handles or table initializer text. The constructor first
 * fills four lookup maps from the SpiDriver containers, each keyed by the driver's position as a
 * decimal string ("0", "1", …). Those maps hold the HW units used by jobs, external-device
 * positions, memory-mode selections per unit, and DMA channels with a sorted Index. Later methods
 * walk the driver list again and index those maps with their own running counter, so both walks
 * must see drivers in the same order. HW-unit indices everywhere are positions in a map's sorted
 * key order, and tables refer to each other by array name and position, so the orderings by
 * channel, job and sequence id must stay aligned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using ObjectFactory = Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.SpiCommon.MapName;
using Elmerex.Generator.SpiCommon.Properties;
using Elmerex.Generator.SpiCommon.Utils;

namespace Elmerex.Generator.SpiCommon.Intermediate
{
    /// <summary>
    /// Many members here are virtual, and some return null or 0. The include items read LCfgItem
    /// and the PBCfgItem_* properties, and the toggle and DEM items read BoolParam, DemParam and
    /// DemParamConfigured, none of which this class assigns. A derived class has to set them before
    /// those methods run.
    /// </summary>
    public class CommonIntermediate : BaseIntermediate
    {
        #region Variables
        /// <summary>
        /// Shared helper taken from SpiX2xUtils.Instance. Every parameter, reference and alignment
        /// read in this class goes through it, which is why the constructor assigns it before
        /// building any map.
        /// </summary>
        protected ISpiX2xUtils Utils;

        /// <summary>
        /// HwUnit Index Configured
        /// </summary>
        protected Dictionary<string, SortedDictionary<string, int>> hwUnitDbMap =
            new Dictionary<string, SortedDictionary<string, int>>();

        /// <summary>
        /// ExtDevHwUnit Index Configured
        /// </summary>
        protected Dictionary<string, SortedDictionary<string, int>> intExtDevList =
            new Dictionary<string, SortedDictionary<string, int>>();

        /// <summary>
        /// HwUnit Memory Mode Index Configured
        /// </summary>
        protected Dictionary<string, SortedDictionary<string, List<string>>> hwUnitIndexDbMap =
            new Dictionary<string, SortedDictionary<string, List<string>>>();

        /// <summary>
        /// DMA Channel Index Configured
        /// </summary>
        protected Dictionary<string, SortedDictionary<string, Hashtable>> dmaDbMap =
            new Dictionary<string, SortedDictionary<string, Hashtable>>();

        /// <summary>
        /// lcfg item
        /// </summary>
        protected virtual BaseIntermediateItem LCfgItem { get; set; }              

        /// <summary>
        /// pbcfg item
        /// </summary>
        protected virtual BaseIntermediateItem PBCfgItem_Spi { get; set; }

        /// <summary>
        /// pbcfg item
        /// </summary>
        protected virtual BaseIntermediateItem PBCfgItem_Ram { get; set; }

        /// <summary>
        /// pbcfg item
        /// </summary>
        protected virtual BaseIntermediateItem PBCfgItem_Dri1 { get; set; }

        /// <summary>
        /// pbcfg item
        /// </summary>
        protected virtual BaseIntermediateItem PBCfgItem_Dri2 { get; set; }

        /// <summary>
        ///  Return the on/off value of event Setter
        /// </summary>
        protected virtual Dictionary<string, string> BoolParam { get; set; }


        /// <summary>
        /// Return value of param
        /// </summary>
        protected virtual Dictionary<string, string> DemParam { get; set; }

        /// <summary>
        /// Return value of param
        /// </summary>
        protected virtual Dictionary<string, string> DemParamConfigured { get; set; }
        #endregion

        /// <summary>
        /// Resolves the four dependencies from ObjectFactory and forwards them to the injecting
        /// constructor, so both construction paths build the lookup maps the same way.
        /// </summary>
        protected CommonIntermediate()
            : this(
                ObjectFactory.ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.ObjectFactory.GetInstance<IRepository>(),
                ObjectFactory.ObjectFactory.GetInstance<IIntermediateData>(),
                ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        /// <summary>
        /// Order matters here: Utils is read by CreateHwUnitDbMap and ComputeDmaDetails, so it is
        /// set first. Both builders are virtual, so an override in a derived class runs here,
        /// before that class's own constructor body has executed.
        /// </summary>
        protected CommonIntermediate(
            ILogger logger,
            IRepository repo,
            IIntermediateData intermediateData,
            IBasicConfiguration basicConfig)
            : base(logger, repo, intermediateData, basicConfig)
        {
            //Initialized Utils
            this.Utils = SpiX2xUtils.Instance;

            //Initialize HW unit database
            CreateHwUnitDbMap();

            //Initialize DMA database
            ComputeDmaDetails();
        }

        #region lcfg items from XDM

        /// <summary>
        /// Get lcfg include path
        /// </summary>
        [IntermediateItem(352, DBPath = @"LCfgInclude")]
        protected BaseIntermediateItem ComputeLcfgInclude()
        {
            // Hands back whatever a subclass stored in LCfgItem, or null when nothing was
            // assigned. The four PBCfg include methods below do the same for their PBCfgItem_*
            // properties.
            return LCfgItem;
        }

        [IntermediateItem(386, DBPath = @"PBCfgInclude_Spi")]
        protected BaseIntermediateItem ComputePBcfgInclude_Spi()
        {
            return PBCfgItem_Spi;
        }

        [IntermediateItem(420, DBPath = @"PBCfgInclude_Ram")]
        protected BaseIntermediateItem ComputePBcfgInclude_Ram()
        {
            return PBCfgItem_Ram;
        }

        [IntermediateItem(454, DBPath = @"PBCfgInclude_Dri1")]
        protected BaseIntermediateItem ComputePBcfgInclude_Dri1()
        {
            return PBCfgItem_Dri1;
        }

        [IntermediateItem(488, DBPath = @"PBCfgInclude_Dri2")]
        protected BaseIntermediateItem ComputePBcfgInclude_Dri2()
        {
            return PBCfgItem_Dri2;
        }

        [IntermediateItem(532, DBPath = @"VERSION_INFORMATION_DATA")]
        protected virtual BaseIntermediateItem ComputeSpiVersionInfo()
        {
            BaseIntermediateItem item = null;
            // The repository builds the whole version item; the null initialisation above is only
            // a placeholder that this call replaces.
            item = this.Repo.GetVersionInformation();
            return item;
        }

        /// <summary>
        /// Reruns the same virtual map builders the constructor uses and returns an item named
        /// Globaldata with an empty value. The maps, not the returned item, carry the result.
        /// </summary>
        protected virtual BaseIntermediateItem ComputeGlobalData()
        {
            BaseIntermediateItem item = new BaseIntermediateItem("Globaldata", string.Empty);
            CreateHwUnitDbMap();
            ComputeDmaDetails();
            return item;
        }

        /// <summary>
        /// Fills dmaDbMap with one SortedDictionary per driver, keyed by DMA channel name. Each
        /// value is a Hashtable describing the Tx or the Rx side of one SpiDma child. When
        /// SpiDmaMode is false nothing is recorded and dmaDbMap stays empty. The map is read by
        /// ComputeSpiGaaDMAToHWUnit, ComputeDmaIsrOnOffConfig, ComputeSpiGaaDmaConfig,
        /// GetucTxRxDmaIndex and GetucNoOfDMAChannels.
        /// </summary>
        [IntermediateItem(645, DBPath = "DmaDbMap")]
        protected virtual void ComputeDmaDetails()
        {
            int indexDma = 0;
            // Stored as DMATriggerGroup in every entry. It is never changed in this method, so
            // each entry carries 0.
            int group = 0;
            // strPattern takes the first run of digits. strPattern2 takes the last run, because a
            // digit run is rejected while the rest of the string still ends in a digit. For a
            // channel name shaped like SDMA1_05, the form the DMA tables look up, strPattern gives
            // 1 (stored as DMAUnitNumber) and strPattern2 gives 05 (stored as DMAChannelNumber).
            string strPattern = @"(\d+)";
            string strPattern2 = @"(\d+)(?!.*\d$)";
            // strPattern3 reads the two single digits right after MSPI, stored as HwUnitNumber and
            // HwChannelNumber; for example, MSPI12 gives 1 and 2. strPattern4 reads only the
            // single digit after CSIH.
            string strPattern3 = @"MSPI(\d)(\d)";
            string strPattern4 = @"CSIH(\d)";
            string[] splitValue = new string[] { string.Empty, string.Empty };
            string mapKey = string.Empty;
            string mapKeyConfSet = string.Empty;
            string hwUnitValue = string.Empty;
            string dmaHReg = string.Empty;
            bool isDmaMode = false;
            Hashtable mspiHashTable = null;
            Hashtable dmaHashTable = null;
            List<Container> childList = null;
            IList<Container> containerListDriver = new List<Container>();

            // One pass per SpiDriver container. indexDma counts the drivers and so yields the same
            // "0", "1", … keys that CreateHwUnitDbMap uses for its maps.
            containerListDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            isDmaMode = this.Utils.ParseParameterValue<bool>("SpiDmaMode");
            if (true == isDmaMode)
            {
                foreach (var containerDriver in containerListDriver)
                {
                    mapKey = indexDma.ToString();
                    // Selects children whose definition path contains SpiDma anywhere.
                    // CreateHwUnitDbMap, by contrast, compares the last path segment exactly.
                    childList = containerDriver.Childs.FindAll(x => x.DefinitionRef.Contains("SpiDma"));
                    foreach (var childCon in childList)
                    {
                        // Reset for each child: every SpiDma child produces two fresh Hashtables,
                        // one describing its Tx channel and one its Rx channel.
                        dmaHReg = string.Empty;
                        mapKeyConfSet = string.Empty;
                        mspiHashTable = new Hashtable();
                        dmaHashTable = new Hashtable();
                        // The Tx and Rx channel names read here become the dictionary keys. Each
                        // DMA channel therefore appears once per driver, and both directions of
                        // one child sit in the same driver map.
                        hwUnitValue = this.Utils.GetValueOfParam<string>(childCon, "SpiDmaHwUnit");
                        mapKeyConfSet = this.Utils.GetValueOfParam<string>(childCon, "SpiTxDmaChannel");
                        dmaHReg = this.Utils.GetValueOfParam<string>(childCon, "SpiRxDmaChannel");
                        // The unit kind decides which underscore-separated parts of SpiDmaHwUnit
                        // hold the trigger numbers: parts 1 and 2 for MSPI, parts 2 and 4 for
                        // CSIH. Part 0 is kept as HwUnit in both cases.
                        if (hwUnitValue.Contains("MSPI"))
                        {
                            // Tx DMA Hashtable
                            mspiHashTable.Add("DmaType", "SpiTxDmaChannel");
                            // Split on '_' without a length check, so an MSPI value needs at least
                            // three parts, and a CSIH value five, for the indexing below to stay
                            // inside the array.
                            splitValue = hwUnitValue.Split('_');
                            mspiHashTable.Add("HwUnit", splitValue[0]);
                            mspiHashTable.Add("DMATriggerNumber", splitValue[1]);
                            mspiHashTable.Add("DMATriggerGroup", group);
                            // DMAUnitNumber and DMAChannelNumber are kept as strings.
                            // ComputeSpiGaaDmaConfig parses them back with int.TryParse when it
                            // composes the DMA register macro names.
                            mspiHashTable.Add("DMAUnitNumber", Regex.Match(mapKeyConfSet, strPattern).Groups[1].Value);
                            mspiHashTable.Add("DMAChannelNumber", Regex.Match(mapKeyConfSet, strPattern2).Groups[1].Value);
                            // HwUnitNumber and HwChannelNumber come from the MSPI unit name. The
                            // CSIH branch below records no HwChannelNumber, so a later parse of
                            // that key yields 0 for CSIH entries.
                            mspiHashTable.Add("HwUnitNumber", Regex.Match(hwUnitValue, strPattern3).Groups[1].Value);
                            mspiHashTable.Add("HwChannelNumber", Regex.Match(hwUnitValue, strPattern3).Groups[2].Value);

                            //Rx DMA HashTable
                            dmaHashTable.Add("DmaType", "SpiRxDmaChannel");
                            dmaHashTable.Add("HwUnit", splitValue[0]);
                            dmaHashTable.Add("DMATriggerNumber", splitValue[2]);
                            dmaHashTable.Add("DMATriggerGroup", group);
                            dmaHashTable.Add("DMAUnitNumber", Regex.Match(dmaHReg, strPattern).Groups[1].Value);
                            dmaHashTable.Add("DMAChannelNumber", Regex.Match(dmaHReg, strPattern2).Groups[1].Value);
                            dmaHashTable.Add("HwUnitNumber", Regex.Match(hwUnitValue, strPattern3).Groups[1].Value);
                            dmaHashTable.Add("HwChannelNumber", Regex.Match(hwUnitValue, strPattern3).Groups[2].Value);
                        }
                        else if (hwUnitValue.Contains("CSIH"))
                        {
                            //Tx DMA HashTable
                            mspiHashTable.Add("DmaType", "SpiTxDmaChannel");
                            // Same layout as the MSPI branch, except that the triggers are parts 2
                            // and 4 and only the single unit digit after CSIH is recorded.
                            splitValue = hwUnitValue.Split('_');
                            mspiHashTable.Add("HwUnit", splitValue[0]);
                            mspiHashTable.Add("DMATriggerNumber", splitValue[2]);
                            mspiHashTable.Add("DMATriggerGroup", group);
                            mspiHashTable.Add("DMAUnitNumber", Regex.Match(mapKeyConfSet, strPattern).Groups[1].Value);
                            mspiHashTable.Add("DMAChannelNumber", Regex.Match(mapKeyConfSet, strPattern2).Groups[1].Value);
                            mspiHashTable.Add("HwUnitNumber", Regex.Match(hwUnitValue, strPattern4).Groups[1].Value);

                            //Rx DMA Type HashTable
                            dmaHashTable.Add("DmaType", "SpiRxDmaChannel");
                            dmaHashTable.Add("HwUnit", splitValue[0]);
                            dmaHashTable.Add("DMATriggerNumber", splitValue[4]);
                            dmaHashTable.Add("DMATriggerGroup", group);
                            dmaHashTable.Add("DMAUnitNumber", Regex.Match(dmaHReg, strPattern).Groups[1].Value);
                            dmaHashTable.Add("DMAChannelNumber", Regex.Match(dmaHReg, strPattern2).Groups[1].Value);
                            dmaHashTable.Add("HwUnitNumber", Regex.Match(hwUnitValue, strPattern4).Groups[1].Value);
                        }
                        else
                        {
                            ////  nuout
                        }

                        // Merges the tables into the driver's existing map. A channel name already
                        // present keeps its first entry and the new table is dropped, for the Tx
                        // side and the Rx side alike.
                        if (dmaDbMap.Keys.Contains(mapKey))
                        {
                            #region Tx DMA
                            if (!dmaDbMap[mapKey].Keys.Contains(mapKeyConfSet))
                            {
                                dmaDbMap[mapKey].Add(mapKeyConfSet, mspiHashTable);
                            }
                            else
                            {
                                // nout
                            }
                            #endregion

                            #region Rx DMA
                            if (!dmaDbMap[mapKey].Keys.Contains(dmaHReg))
                            {
                                dmaDbMap[mapKey].Add(dmaHReg, dmaHashTable);
                            }
                            else
                            {
                                // MISRA
                            }
                            #endregion
                        }
                        else
                        {
                            // A driver's map is created only when its first SpiDma child arrives,
                            // so a driver without such children has no key in dmaDbMap. The Tx and
                            // Rx names must differ here, because SortedDictionary.Add rejects a
                            // repeated key. A unit matching neither MSPI nor CSIH still stores its
                            // two empty tables.
                            dmaDbMap.Add(mapKey, new SortedDictionary<string, Hashtable> { { mapKeyConfSet, mspiHashTable } });
                            dmaDbMap[mapKey].Add(dmaHReg, dmaHashTable);
                        }
                    }

                    // Renumbers every entry of every driver map by its position in sorted key
                    // order, overwriting any earlier Index; for example, keys SDMA0_01, SDMA0_04
                    // and SDMA1_00 get Index 0, 1 and 2. The loop sits inside the driver loop, so
                    // the pass after the last driver leaves the final numbering. This Index is
                    // what Spi_GaaDMAToHWUnit and ucTxDmaIndex/ucRxDmaIndex emit.
                    foreach (KeyValuePair<string, SortedDictionary<string, Hashtable>> item1 in dmaDbMap)
                    {
                        int index = 0;
                        foreach (KeyValuePair<string, Hashtable> item2 in item1.Value)
                        {
                            dmaDbMap[item1.Key][item2.Key]["Index"] = index;
                            index = index + 1;
                        }
                    }

                    // Moves on to the next driver key, keeping DMA keys aligned with the driver
                    // positions used elsewhere.
                    indexDma = indexDma + 1;
                }
            }
            else
            {
                //nout
            }
        }

        /// <summary>
        /// Builds the three per-driver maps that the rest of the class indexes by driver position:
        /// hwUnitDbMap holds the units used by jobs, intExtDevList the external-device positions,
        /// and hwUnitIndexDbMap the memory-mode selections grouped by unit.
        /// </summary>
        protected virtual void CreateHwUnitDbMap()
        {
            int index = 0;
            int extDevIndex = 0;
            // unitIndex receives the last digit run of a unit name through strPattern; for
            // example, CSIH3 gives 3 and MSPI12 gives 12. It starts at -1, but TryParse always
            // overwrites it.
            int unitIndex = -1;
            string strPattern = @"(\d+)(?!.*\d$)";
            string mapKey = string.Empty;
            string csHwUnitSelect = string.Empty;
            string memModeSelect = string.Empty;

            IList<Container> jobList = new List<Container>();
            IList<Container> extDevList = new List<Container>();
            IList<Container> memModeList = new List<Container>();
            IList<Container> driverList = new List<Container>();
            IList<Container> channelList = new List<Container>();

            driverList = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in driverList)
            {
                // Children are sorted into jobs, external devices and memory modes by an exact
                // match on the last segment of their definition path.
                jobList = driverCon.Childs.FindAll(x => StringUtils.GetElementLastInArray(x.DefinitionRef, '/').Equals("SpiJob"));
                extDevList = driverCon.Childs.FindAll(x => StringUtils.GetElementLastInArray(x.DefinitionRef, '/').Equals("SpiExternalDevice"));
                memModeList = driverCon.Childs.FindAll(x => StringUtils.GetElementLastInArray(x.DefinitionRef, '/').Equals("SpiMemoryMode"));

                // Every driver gets an entry in all three maps even when it has no jobs or
                // devices, so a lookup by any driver position finds a dictionary, possibly an
                // empty one.
                mapKey = index.ToString();
                hwUnitDbMap.Add(mapKey, new SortedDictionary<string, int>());
                hwUnitIndexDbMap.Add(mapKey, new SortedDictionary<string, List<string>>());
                intExtDevList.Add(mapKey, new SortedDictionary<string, int>());

                #region Create HashTable For  HW Unit
                // Only HW units reached through some job's device assignment are recorded. A unit
                // configured on a device that no job uses never enters hwUnitDbMap, and so never
                // counts as configured.
                foreach (Container jobCon in jobList)
                {
                    Container deviceAssignmentCon = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment"));
                    string		// IES Checker 2.0 suppress "Value assigned is not used in any execution path."
                    hwUnit = this.Utils.GetValueOfParam<string>(deviceAssignmentCon, "SpiHwUnit");
                    // Unit names without digits fail TryParse and are left out. The indexer
                    // overwrites, so several jobs on one unit yield a single key. Because the
                    // dictionary is sorted, a unit's HW index elsewhere in this class is its key
                    // position, not the stored number: with CSIH1 and MSPI0, CSIH1 is index 0 and
                    // MSPI0 is index 1.
                    if (int.TryParse(Regex.Match(hwUnit, strPattern).Groups[1].Value, out unitIndex))
                    {
                        hwUnitDbMap[mapKey][hwUnit] = unitIndex;
                    }
                    else
                    {
                        //nout
                    }
                }
                #endregion

                #region Create HashTable For External Device HWUnit
                // extDevIndex counts every SpiExternalDevice child, matching or not, so the stored
                // value is the device's position among all external devices of the driver. For
                // example, devices A on CSIH, B on another unit and C on MSPI give A=0 and C=2,
                // and B gets no entry.
                extDevIndex = 0;
                foreach (Container extDevCon in extDevList)
                {
                    string
                        devHwUnit = this.Utils.GetValueOfParam<string>(extDevCon, "SpiHwUnit");       // IES Checker 2.0 suppress "Value assigned is not used in any execution path."

                    //external device is present for Hspi and MSPI and CSIH 
                    if (true == (devHwUnit.Contains("CSIH") || devHwUnit.Contains("HSPI") || devHwUnit.Contains("MSPI")))
                    {
                        intExtDevList[mapKey][extDevCon.ShortName] = extDevIndex;       //device name updaten
                    }
                    else
                    {
                        //MISRA
                    }
                    extDevIndex++;
                }
                #endregion

                #region Create HashTable For Mspi Memory Mode HW Unit
                // Groups SpiMemoryModeSelection values by their SpiHwUnitSelection. Repeated
                // selections for the same unit are kept as separate list items rather than merged.
                foreach (Container memModeCon in memModeList)
                {
                    csHwUnitSelect = this.Utils.GetValueOfParam<string>(memModeCon, "SpiHwUnitSelection");      // IES Checker 2.0 suppress "Value assigned is not used in any execution path."
                    memModeSelect = this.Utils.GetValueOfParam<string>(memModeCon, "SpiMemoryModeSelection");   // IES Checker 2.0 suppress "Value assigned is not used in any execution path."
                    if (!hwUnitIndexDbMap[mapKey].ContainsKey(csHwUnitSelect))
                    {
                        hwUnitIndexDbMap[mapKey].Add(csHwUnitSelect, new List<string> { memModeSelect });
                    }
                    else
                    {
                        hwUnitIndexDbMap[mapKey][csHwUnitSelect].Add(memModeSelect);
                    }
                }
                #endregion

                // The next driver gets the next position key in all three maps.
                index++;
            }
        }

        /// <summary>
        /// Create Lcfg version info 
        /// </summary>
        [IntermediateItem(1001, DBPath = @"LcfgVersionCheck")]
        protected virtual BaseIntermediateItem ComputeLcfgVersionCheck()
        {
            // The text comes unchanged from the SpiLcfgVerCheck resource; nothing in the
            // configuration is inspected.
            BaseIntermediateItem item = null;

            // Eg: #define Spi_LCFG_AR_RELEASE_MAJOR_VERSION                        0x03u (Various macros)
            // Note: @ represents new line.
            item = new BaseIntermediateItem("LcfgVersionCheck", SpiResources.SpiLcfgVerCheck);
            return item;
        }

        /// <summary>
        /// Create PBcfg version info 
        /// </summary>
        [IntermediateItem(1037, DBPath = @"PBcfgVersionCheck")]
        protected BaseIntermediateItem ComputePBcfgVersionCheck()
        {
            // Same as the Lcfg check: the value is the SpiPBcfgVerCheck resource text as stored.
            BaseIntermediateItem item = null;

            // Note: @ represents new line.
            item = new BaseIntermediateItem("PBcfgVersionCheck", SpiResources.SpiPBcfgVerCheck);
            return item;
        }

        /// <summary>
        /// Create User Callback header file
        /// </summary>
        [IntermediateItem(1073, DBPath = @"UserHeaderCbkFile")]
        protected virtual BaseIntermediateItem ComputeUserHeaderCbkFile()
        {
            // Builds the include lines for the SpiUserCallbackHeaderFile values of the SpiGeneral
            // container.
            BaseIntermediateItem item = null;

            string userHeaderFiles = string.Empty;

            Container driverCon = new Container();
            driverCon = this.Repo.GetContainerByDefName("Spi", "SpiGeneral");

            // Empty or null file names are skipped. Each remaining name becomes #include, two
            // spaces and the quoted name. For example, names a.h and b.h give two lines joined by
            // Environment.NewLine, and no names give an empty value.
            List<string> userFileList =
                driverCon.GetParameterValues("SpiUserCallbackHeaderFile").Where(fileName => !string.IsNullOrEmpty(fileName.Value<string>())).Select(fileNameStr => "#include  \"" + fileNameStr.Value<string>() + "\"").ToList();

            userHeaderFiles = string.Join(Environment.NewLine, userFileList);

            item = new BaseIntermediateItem("UserHeaderCbkFile", userHeaderFiles);

            return item;
        }

        /// <summary>
        /// Create SPI_MAX_MACRO
        /// </summary>
        [IntermediateItem(1137, DBPath = @"SPI_MAX_MACRO")]
        protected virtual BaseIntermediateItem ComputeSpiMaxMacro()
        {
            // The count is emitted as an unsigned long literal, such as 2UL.
            long macroCount = 0;
            bool isCsihConfigured = false;
            bool isHspiConfigured = false;

            isCsihConfigured = this.CheckSpiCSIHConfigured();
            isHspiConfigured = this.CheckSpiHSPIConfigured();

            // > Macros shall be computed based on the values below (unsigned long)
            //  1) CSIH
            //  2) HSPI
            //  3) MSPI, (not computed, default count= 1)
            if (true == isCsihConfigured || true == isHspiConfigured)
            {
                // Both CSIH and HSPI present gives 3 - 1 = 2, exactly one of them gives 2 - 1 = 1,
                // and neither falls to the else branch, which also gives 1. The value is therefore
                // 1 or 2, and MSPI presence does not change it.
                if (true == isCsihConfigured && true == isHspiConfigured)
                    macroCount = (long)3 - 1;
                else
                    macroCount = (long)2 - 1;
            }
            else
            {
                macroCount = 1;
            }

            BaseIntermediateItem item = new BaseIntermediateItem("SPI_MAX_MACRO", string.Format("{0}UL", macroCount));

            return item;
        }

        /// <summary>
        /// Create SPI_INSTANCE_ID_VALUE
        /// </summary>
        [IntermediateItem(1207, DBPath = @"SPI_INSTANCE_ID_VALUE")]
        protected virtual BaseIntermediateItem ComputeSpiInstanceIdValue()
        {
            // Reads InstanceIndex from a freshly resolved IBasicConfiguration rather than the
            // base-class BasicConfiguration, and prints it with a U suffix, for example 0U.
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            BaseIntermediateItem item = new BaseIntermediateItem("SPI_INSTANCE_ID_VALUE", string.Format("{0}U", config.InstanceIndex));
            return item;
        }

        /// <summary>
        /// Create SPI_ISR_CATEGORY_2_MACRO
        /// </summary>
        [IntermediateItem(1251, DBPath = @"SPI_ISR_CATEGORY_2")]
        protected BaseIntermediateItem ComputeSpiIsrCategory2()
        {
            BaseIntermediateItem item = null;
            string isrCategory = string.Empty;

            // Only the exact string CAT1 turns SPI_ISR_CATEGORY_2 off. Any other value, including
            // an empty one, turns it on.
            isrCategory = this.Utils.ParseParameterValue<string>("SpiIsrCategory");
            if (true == isrCategory.Equals("CAT1"))
            {
                item = new BaseIntermediateItem("SPI_ISR_CATEGORY_2", "STD_OFF");
            }
            else
            {
                item = new BaseIntermediateItem("SPI_ISR_CATEGORY_2", "STD_ON");
            }

            return item;
        }

        /// <summary>
        /// Create SPI_CSIH_CONFIGURED
        /// </summary>
        [IntermediateItem(1298, DBPath = @"SPI_CSIH_CONFIGURED")]
        protected BaseIntermediateItem ComputeSpiCsihConfigured()
        {
            string result = string.Empty;
            bool isCsihConfigured = false;

            // True when any driver's hwUnitDbMap holds a key containing CSIH, so the result
            // depends on the maps built in the constructor. The HSPI and MSPI items below work the
            // same way.
            isCsihConfigured = this.CheckSpiCSIHConfigured();
            result = isCsihConfigured ? "STD_ON" : "STD_OFF";
            BaseIntermediateItem item = new BaseIntermediateItem("SPI_CSIH_CONFIGURED", result);

            return item;
        }

        /// <summary>
        /// Create SPI_HSPI_CONFIGURED
        /// </summary>
        [IntermediateItem(1343, DBPath = @"SPI_HSPI_CONFIGURED")]
        protected BaseIntermediateItem ComputeSpiHspiConfigured()
        {
            string result = string.Empty;
            bool isHspiConfigured = false;

            isHspiConfigured = this.CheckSpiHSPIConfigured();
            result = isHspiConfigured ? "STD_ON" : "STD_OFF";
            BaseIntermediateItem item = new BaseIntermediateItem("SPI_HSPI_CONFIGURED", result);

            return item;
        }

        /// <summary>
        /// Create SPI_MSPI_CONFIGURED
        /// </summary>
        [IntermediateItem(1388, DBPath = @"SPI_MSPI_CONFIGURED")]
        protected BaseIntermediateItem ComputeSpiMspiConfigured()
        {
            BaseIntermediateItem item = null;
            string result = string.Empty;
            bool isMspiConfigured = false;

            isMspiConfigured = this.CheckSpiMSPIConfigured();
            result = isMspiConfigured ? "STD_ON" : "STD_OFF";
            item = new BaseIntermediateItem("SPI_MSPI_CONFIGURED", result);
            return item;
        }

        /// <summary>
        /// Create SPI_CS_VIA_GPIO_CONFIGURED
        /// </summary>
        [IntermediateItem(1443, DBPath = @"SPI_CS_VIA_GPIO_CONFIGURED")]
        protected virtual BaseIntermediateItem ComputeSpiCsViaGPIOConfigured()
        {
            BaseIntermediateItem item = null;
            string sPICSViaGPIO = string.Empty;
            bool sPIMasterMode = false;
            string csViaGPIORes = string.Empty;

            IList<Container> containerExternalDevice = new List<Container>();

            // Scans every SpiExternalDevice in the module, across all drivers, not per driver.
            containerExternalDevice = this.Repo.GetContainersByDefName("Spi", "SpiExternalDevice");

            foreach (Container extDevConElement in containerExternalDevice)
            {
                sPICSViaGPIO = this.Utils.GetValueOfParam<string>(extDevConElement, "SpiCsSelection");
                sPIMasterMode = this.Utils.GetValueOfParam<bool>(extDevConElement, "SpiMasterMode");

                // Parsed as (true == IsNullOrEmpty(x)) == false, so this branch runs when
                // SpiCsSelection is non-empty.
                if (true == string.IsNullOrEmpty(sPICSViaGPIO) == false)
                {
                    // The first master-mode device using CS_VIA_GPIO sets STD_ON and ends the
                    // scan. Otherwise every device sets STD_OFF, so the result is STD_OFF. With no
                    // external devices at all, the value stays an empty string.
                    if (sPICSViaGPIO.Equals("CS_VIA_GPIO") && (true == sPIMasterMode))
                    {
                        csViaGPIORes = "STD_ON";
                        break;
                    }
                    else
                    {
                        csViaGPIORes = "STD_OFF";
                    }
                }
                else
                {
                    csViaGPIORes = "STD_OFF";
                }
            }

            item = new BaseIntermediateItem("SPI_CS_VIA_GPIO_CONFIGURED", csViaGPIORes);
            return item;
        }

        /// <summary>
        /// Create channel Handles
        /// </summary>
        [IntermediateItem(1522, DBPath = @"SpiChannelHandles")]
        protected BaseIntermediateItem CreateSpiChannelHandles()
        {
            IList<Container> childrenSpiChannel = null;
            BaseIntermediateItem item = null;
            IList<Container> containerDriver = new List<Container>();
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            // instanceName is the instance name without index or implementation suffix. It is
            // spliced into the cast type of each handle, as in (Spi<name>_ChannelType)3U.
            string instanceName = config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl);     // IES Checker 2.0 suppress "Value assigned is not used in any execution path."

            item = new BaseIntermediateItem("SpiChannelHandles", string.Empty);

            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            // Channels of every driver are collected as children of one flat item, each named
            // SpiConf_SpiChannel_<ShortName> with its SpiChannelId as the value.
            foreach (Container driverElement in containerDriver)
            {
                ////SpiChannel
                childrenSpiChannel = driverElement.GetChildsByDefName("SpiChannel");
                foreach (Container childConSpiChannel in childrenSpiChannel)
                {
                    // SpiChannelId is printed in decimal with a U suffix, so id 3 gives
                    // (Spi<name>_ChannelType)3U.
                    long resChanID = this.Utils.GetValueOfParam<long>(childConSpiChannel, "SpiChannelId");
                    string resShrtName = string.Format("SpiConf_SpiChannel_{0}", childConSpiChannel.ShortName);
					// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                    string resChannelType = string.Format("(Spi{0}_ChannelType){1}U", instanceName, resChanID);

                    BaseIntermediateItem baseItem = new BaseIntermediateItem(resShrtName, resChannelType);
                    item.AddChild(baseItem);
                }
            }

            return item;
        }

        /// <summary>
        /// Create job Handles
        /// </summary>
        [IntermediateItem(1596, DBPath = @"SpiJobHandles")]
        protected BaseIntermediateItem CreateSpiJobHandles()
        {
            IList<Container> childrenSpiJob = null;
            IList<Container> containerDriver = new List<Container>();
            BaseIntermediateItem item = new BaseIntermediateItem("SpiJobHandles", string.Empty);
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            string instanceName = config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl);     // IES Checker 2.0 suppress "Value assigned is not used in any execution path."

            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            // Same scheme as the channel handles: each SpiJob of each driver becomes
            // SpiConf_SpiJob_<ShortName>, with its SpiJobId cast to the job type.
            foreach (Container driverElement in containerDriver)
            {
                childrenSpiJob = new List<Container>();

                ////SpiJob
                childrenSpiJob = driverElement.GetChildsByDefName("SpiJob");
                foreach (Container childConSpiJob in childrenSpiJob)
                {
                    long resJobID = this.Utils.GetValueOfParam<long>(childConSpiJob, "SpiJobId");
                    string resQualName = string.Format("SpiConf_SpiJob_{0}", childConSpiJob.ShortName);
					// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                    string resJobType = string.Format("(Spi{0}_JobType){1}U", instanceName, resJobID);

                    BaseIntermediateItem baseItem = new BaseIntermediateItem(resQualName, resJobType);
                    item.AddChild(baseItem);
                }
            }

            return item;
        }

        /// <summary>
        /// Create sequence Handles
        /// </summary>
        [IntermediateItem(1672, DBPath = @"SpiSequenceHandles")]
        protected BaseIntermediateItem CreateSpiSequenceHandles()
        {
            IList<Container> childrenSpiSequence = null;
            IList<Container> containerDriver = new List<Container>();
            BaseIntermediateItem item = new BaseIntermediateItem("SpiSequenceHandles", string.Empty);
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            string instanceName = config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl);     // IES Checker 2.0 suppress "Value assigned is not used in any execution path."

            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            // Same scheme again for sequences: each SpiSequence becomes
            // SpiConf_SpiSequence_<ShortName>, with its SpiSequenceId cast to the sequence type.
            foreach (Container driverElement in containerDriver)
            {
                childrenSpiSequence = new List<Container>();

                ///SpiSequence
                childrenSpiSequence = driverElement.GetChildsByDefName("SpiSequence");
                foreach (Container childConSpiSequence in childrenSpiSequence)
                {
                    long resSequenceId = this.Utils.GetValueOfParam<long>(childConSpiSequence, "SpiSequenceId");
                    string resShrtName = string.Format("SpiConf_SpiSequence_{0}", childConSpiSequence.ShortName);
					// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                    string resSequenceType = string.Format("(Spi{0}_SequenceType){1}U", instanceName, resSequenceId);

                    BaseIntermediateItem baseItem = new BaseIntermediateItem(resShrtName, resSequenceType);
                    item.AddChild(baseItem);
                }
            }

            return item;
        }

        /// <summary>
        /// Create configuration handles
        /// </summary>
        [IntermediateItem(1746, DBPath = @"SpiConfigurationSetHandles")]
        protected BaseIntermediateItem CreateSpiConfigurationSetHandles()
        {
            int cfgIdx = 0;
            IList<Container> containerDriver = new List<Container>();
            BaseIntermediateItem item = new BaseIntermediateItem("SpiConfigurationSetHandles", string.Empty);
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();

            // Each driver adds a child named Spi<name>_Config that points at its element of the
            // configuration array. cfgIdx is the driver position, so with two drivers the values
            // are (&Spi<name>_GaaConfiguration[0]) and (&Spi<name>_GaaConfiguration[1]) under the
            // same child name.
            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverElement in containerDriver)
            {
                string resShortName = string.Format("Spi{0}_Config", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl));
                string resSpiConfig = string.Format("(&Spi{0}_GaaConfiguration[{1}])", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl), cfgIdx);

                BaseIntermediateItem baseItem = new BaseIntermediateItem(resShortName, resSpiConfig);
                item.AddChild(baseItem);
                cfgIdx = cfgIdx + 1;
            }

            return item;
        }
        #endregion

        #region lcfg parameters
        /// <summary>
        /// Check for CSIH configuration
        /// </summary>
        protected bool CheckSpiCSIHConfigured()
        {
            bool result = false;
            string resStr = string.Empty;
            // Scans the keys recorded for all drivers and stops at the first one containing CSIH.
            // Find returns a default pair whose Key is null when nothing matches, and
            // IsNullOrEmpty treats that as absent.
            foreach (KeyValuePair<string, SortedDictionary<string, int>> item in this.hwUnitDbMap)
            {
                resStr = item.Value.ToList().Find(x => x.Key.Contains("CSIH")).Key;
                if (false == string.IsNullOrEmpty(resStr))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Check for HSPI configuration
        /// </summary>
        protected bool CheckSpiHSPIConfigured()
        {
            bool result = false;
            string resStr = string.Empty;
            // Same scan as CheckSpiCSIHConfigured, matching HSPI in the unit names.
            foreach (KeyValuePair<string, SortedDictionary<string, int>> item in this.hwUnitDbMap)
            {
                resStr = item.Value.ToList().Find(x => x.Key.Contains("HSPI")).Key;
                if (false == string.IsNullOrEmpty(resStr))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Check for MSPI configuration
        /// </summary>
        protected bool CheckSpiMSPIConfigured()
        {
            bool result = false;
            string resStr = string.Empty;
            // Same scan as CheckSpiCSIHConfigured, matching MSPI in the unit names.
            foreach (KeyValuePair<string, SortedDictionary<string, int>> item in this.hwUnitDbMap)
            {
                resStr = item.Value.ToList().Find(x => x.Key.Contains("MSPI")).Key;
                if (false == string.IsNullOrEmpty(resStr))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Finds every SpiJob in the module whose SpiChannelList references the channel's path. It
        /// then checks whether any of those jobs is assigned to a device whose SpiHwUnit contains
        /// HSPI. A channel that no job uses returns false.
        /// </summary>
        protected bool CheckChannelAssignedHSPI(Container channelCon)
        {
            bool result = false;
            IList<Container> jobList = new List<Container>();
            IList<Container> jobHSPIList = new List<Container>();
            jobList = this.Repo.GetContainersByDefName("Spi", "SpiJob");
            jobHSPIList = jobList.ToList()
                .FindAll(p => p.GetChildsByDefName("SpiChannelList").Where(x => this.Utils.GetValueOfReference(x, "SpiChannelAssignment").Equals(channelCon.Path)).Count() > 0);
            if (0 < jobHSPIList.Count)
            {
                result = jobHSPIList.Where(job => this.Utils.GetValueOfParam<string>(this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(job, "SpiDeviceAssignment")), "SpiHwUnit").Contains("HSPI")).Count() > 0;
            }

            //Nouse
            return result;
        }

        /// <summary>
        /// Create On Off parameter
        /// </summary>
        [IntermediateItem(2027, DBPath = "OnOffParams")]
        protected virtual BaseIntermediateItem ComputeSpiToggleParams()
        {
            BaseIntermediateItem item = null;
            // BoolParam is passed straight to the repository, which builds the on/off item. This
            // class never assigns BoolParam, so a subclass must set it first.
            item = this.Repo.ComputeOnOffParams(this.BoolParam);
            return item;
        }

        /// <summary>
        /// Create DEM parameter
        /// </summary>
        [IntermediateItem(2072, DBPath = "DemEventParams")]
        protected virtual BaseIntermediateItem ComputeSpiDemEventParams()
        {
            BaseIntermediateItem item = null;
            // Reads SpiInterruptConsistencyCheck from SpiGeneral of the current module. When it is
            // true, SPI_E_INT_INCONSISTENT is added to DemParam before the repository builds the
            // DEM item. DemParam must already be assigned, and Dictionary.Add rejects the key if
            // it is already present.
            Container intermediateCon = this.Repo.GetContainerByDefName(BasicConfiguration.ModuleName, "SpiGeneral");
            ItemValue itemValue = intermediateCon.GetParameterValue("SpiInterruptConsistencyCheck");
            if (true.Equals(itemValue.Value<bool>()))
            {
                this.DemParam.Add("SPI_E_INT_INCONSISTENT", "SPI_E_INT_INCONSISTENT");
            }
            else
            {
                // Misraa
            }

            item = this.Repo.ComputeDemEventParams(this.DemParam);
            return item;
        }

        /// <summary>
        /// Create SPI_MAX_CHANNEL_BUFFER_SIZE
        /// </summary>
        [IntermediateItem(2144, DBPath = @"SPI_MAX_CHANNEL_BUFFER_SIZE")]
        protected virtual BaseIntermediateItem ComputeSpiMaxChannelBufferSize()
        {
            BaseIntermediateItem item = null;
            int dataWidthfactor = 0;
            int maxBufferSize = 0;
            long buffer = 0;
            long dataWidth = 0;
            long currentBufferSize = 0;
            string channelType = string.Empty;

            IList<Container> containerChannel = new List<Container>();
            IList<Container> containerDriver = new List<Container>();

            // For each driver, computes the bytes needed for Tx plus Rx storage of all
            // internal-buffer (IB) channels and keeps the largest total. Each channel adds element
            // size × SpiIbNBuffers × 2. Element size is 4 above 16 bits, 2 above 8 bits and 1
            // otherwise, and the running total is first aligned to it. For example, an 8-bit
            // channel with 3 buffers adds 1 × 3 × 2 = 6.
            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in containerDriver)
            {
                containerChannel = driverCon.GetChildsByDefName("SpiChannel").ToList().Where(x => this.Utils.GetValueOfParam<string>(x, "SpiChannelType").Equals("IB")).ToList();
                currentBufferSize = 0;
                foreach (Container channelCon in containerChannel)
                {
                    buffer = this.Utils.GetValueOfParam<long>(channelCon, "SpiIbNBuffers");
                    dataWidth = this.Utils.GetValueOfParam<long>(channelCon, "SpiDataWidth");

                    if (16 < dataWidth)
                    {
                        currentBufferSize = this.Utils.AlignNumber((int)currentBufferSize, 4);
                        dataWidthfactor = 4;
                    }
                    else if (8 < dataWidth)
                    {
                        currentBufferSize = this.Utils.AlignNumber((int)currentBufferSize, 2);
                        dataWidthfactor = 2;
                    }
                    else
                    {
                        dataWidthfactor = 1;
                    }

                    currentBufferSize += dataWidthfactor * buffer * 2;
                }

                // maxBufferSize is aligned to 4 after every driver, including drivers whose total
                // did not exceed it. The aligned value is what later drivers are compared against.
                if (maxBufferSize < currentBufferSize)
                {
                    maxBufferSize = (int)currentBufferSize;
                }
                else
                {
                    //nout
                }

                maxBufferSize = this.Utils.AlignNumber(maxBufferSize, 4);
            }

            item = new BaseIntermediateItem("SPI_MAX_CHANNEL_BUFFER_SIZE", string.Format("{0}U", maxBufferSize));
            return item;
        }

        /// <summary>
        /// Returns the largest per-driver size of the HSPI internal-buffer area. For each IB
        /// channel used by an HSPI job, the Tx part and then the Rx part are each added and aligned
        /// to 8 with AlignNumber, the same Tx-then-Rx layout GetpTxRxBufferInfo uses for HSPI
        /// channels. Channels that are not IB or not on HSPI add nothing.
        /// </summary>
        protected int ComputeGetMaxHSPIChannelBufferSize()
        {
            int dataWidthfactor = 0;
            int maxSizeBuffer = 0;
            long buffer = 0;
            long dataWidth = 0;
            long currSizeBuffer = 0;
            string channelType = string.Empty;
            bool isConfiguredHSPI = false;

            IList<Container> listChannelCon = new List<Container>();
            IList<Container> listDriverCon = new List<Container>();

            listDriverCon = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in listDriverCon)
            {
                listChannelCon.Clear();
                listChannelCon = driverCon.GetChildsByDefName("SpiChannel");
                currSizeBuffer = 0;
                dataWidthfactor = 0;
                foreach (var channelCon in listChannelCon)
                {
                    // Called once per channel, so every channel triggers a scan of all jobs in the
                    // module.
                    isConfiguredHSPI = CheckChannelAssignedHSPI(channelCon);
                    channelType = this.Utils.GetValueOfParam<string>(channelCon, "SpiChannelType");

                    if (channelType.Equals("IB") && isConfiguredHSPI)
                    {
                        buffer = this.Utils.GetValueOfParam<long>(channelCon, "SpiIbNBuffers");
                        dataWidth = this.Utils.GetValueOfParam<long>(channelCon, "SpiDataWidth");

                        if (16 < dataWidth)
                        {
                            dataWidthfactor = 4;
                        }
                        else if (8 < dataWidth)
                        {
                            dataWidthfactor = 2;
                        }
                        else
                        {
                            dataWidthfactor = 1;
                        }

                        currSizeBuffer += dataWidthfactor * buffer;
                        currSizeBuffer = this.Utils.AlignNumber((int)currSizeBuffer, 8);
                        currSizeBuffer += dataWidthfactor * buffer;
                        currSizeBuffer = this.Utils.AlignNumber((int)currSizeBuffer, 8);
                    }
                    else
                    {
                        //nouse
                    }
                }

                if (maxSizeBuffer < currSizeBuffer)
                {
                    maxSizeBuffer = (int)currSizeBuffer;
                }
                else
                {
                    //nout
                }
            }

            return maxSizeBuffer;
        }

        /// <summary>
        /// Create SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE
        /// </summary>
        [IntermediateItem(2364, DBPath = @"SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE")]
        protected BaseIntermediateItem ComputeSpiMaxHspiChannelBufferSize()
        {
            string sValue = string.Empty;
            int inumber = 0;
            BaseIntermediateItem item = null;
            bool isConfiguredHSPI = false;

            // Without any HSPI unit the size stays 0U. Otherwise it is the largest per-driver HSPI
            // buffer size, with a U suffix.
            isConfiguredHSPI = this.CheckSpiHSPIConfigured();

            if (true == isConfiguredHSPI)
            {
                inumber = ComputeGetMaxHSPIChannelBufferSize();
                item = new BaseIntermediateItem("SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE", inumber.ToString() + "U");
            }
            else
            {
                item = new BaseIntermediateItem("SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE", inumber.ToString() + "U");
            }
            return item;
        }

        /// <summary>
        /// Create SPI_MAX_CHANNEL
        /// </summary>
        [IntermediateItem(2421, DBPath = @"SPI_MAX_CHANNEL")]
        protected virtual BaseIntermediateItem ComputeSpiMaxChannel()
        {
            long currChannel = 0;
            long maxChannel = 0;
            IList<Container> containerDriver = new List<Container>();

            // SPI_MAX_CHANNEL is the largest SpiMaxChannel over all drivers, or 0 when there are
            // none. It is written as a cast followed by a decimal literal, such as
            // (Spi<name>_ChannelType)16U.
            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in containerDriver)
            {
                currChannel = this.Utils.GetValueOfParam<long>(driverCon, "SpiMaxChannel");
                if (maxChannel < currChannel)
                {
                    maxChannel = currChannel;
                }
                else
                {
                    // nout
                }
            }

            BaseIntermediateItem item = new BaseIntermediateItem("SPI_MAX_CHANNEL", string.Format("(Spi{0}_ChannelType)", BasicConfiguration.ToInstanceValue(AppendType.NameWithoutIndexAndImpl)) + string.Format("{0}U", maxChannel));

            return item;
        }

        /// <summary>
        /// Create SPI_MAX_JOB
        /// </summary>
        [IntermediateItem(2486, DBPath = @"SPI_MAX_JOB")]
        protected virtual BaseIntermediateItem ComputeSpiMaxJob()
        {
            long currJob = 0;
            long maxJob = 0;
            IList<Container> containerDriver = new List<Container>();

            // Same maximum-over-drivers rule as SPI_MAX_CHANNEL, applied to SpiMaxJob and cast to
            // the job type.
            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in containerDriver)
            {
                currJob = this.Utils.GetValueOfParam<long>(driverCon, "SpiMaxJob");
                if (maxJob < currJob)
                {
                    maxJob = currJob;
                }
                else
                {
                    //nout
                }
            }

            BaseIntermediateItem item = new BaseIntermediateItem("SPI_MAX_JOB", string.Format("(Spi{0}_JobType)", BasicConfiguration.ToInstanceValue(AppendType.NameWithoutIndexAndImpl)) + string.Format("{0}U", maxJob));
            return item;
        }

        /// <summary>
        /// Create SPI_MAX_SEQUENCE
        /// </summary>
        [IntermediateItem(2551, DBPath = @"SPI_MAX_SEQUENCE")]
        protected virtual BaseIntermediateItem ComputeSpiMaxSequence()
        {
            long currSequence = 0;
            long maxSequence = 0;
            IList<Container> containerDriver = new List<Container>();

            // Same maximum-over-drivers rule, applied to SpiMaxSequence and cast to the sequence
            // type.
            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in containerDriver)
            {
                currSequence = this.Utils.GetValueOfParam<long>(driverCon, "SpiMaxSequence");
                if (maxSequence < currSequence)
                {
                    maxSequence = currSequence;
                }
                else
                {
                    // Misraa
                }
            }

            BaseIntermediateItem item = new BaseIntermediateItem("SPI_MAX_SEQUENCE", string.Format("(Spi{0}_SequenceType)", BasicConfiguration.ToInstanceValue(AppendType.NameWithoutIndexAndImpl)) + string.Format("{0}U", maxSequence));

            return item;
        }

        /// <summary>
        /// Create SPI_LEVEL_DELIVERED
        /// </summary>
        [IntermediateItem(2613, DBPath = @"SPI_LEVEL_DELIVERED")]
        protected BaseIntermediateItem ComputeSpiLevelDelivered()
        {
            // -1 is only a placeholder; the parsed SpiLevelDelivered replaces it and is printed
            // with a U suffix. SPI_CHANNEL_BUFFERS_ALLOWED below follows the same pattern.
            long levelDeliveredValue = -1;
            BaseIntermediateItem item = null;
            levelDeliveredValue = this.Utils.ParseParameterValue<long>("SpiLevelDelivered");
            item = new BaseIntermediateItem("SPI_LEVEL_DELIVERED", string.Format("{0}U", levelDeliveredValue));
            return item;
        }

        /// <summary>
        /// Create SPI_CHANNEL_BUFFERS_ALLOWED
        /// </summary>
        [IntermediateItem(2656, DBPath = @"SPI_CHANNEL_BUFFERS_ALLOWED")]
        protected BaseIntermediateItem ComputeSpiChannelBuffersAllowed()
        {
            long channelBufAllowedValue = -1;
            BaseIntermediateItem item = null;
            channelBufAllowedValue = this.Utils.ParseParameterValue<long>("SpiChannelBuffersAllowed");
            item = new BaseIntermediateItem("SPI_CHANNEL_BUFFERS_ALLOWED", string.Format("{0}U", channelBufAllowedValue));
            return item;
        }

        /// <summary>
        /// Create SPI_EBDATA_SIZE
        /// </summary>
        [IntermediateItem(2704, DBPath = @"SPI_EBDATA_SIZE")]
        protected BaseIntermediateItem ComputeSpiEBDataSize()
        {
            BaseIntermediateItem item = null;
            int maxSizeEB = 0;

            IList<Container> containerChannel = new List<Container>();
            IList<Container> containerDriver = new List<Container>();

            // Counts external-buffer (EB) channels per driver and keeps the largest count.
            // ComputeSpiGaaChannelConfig numbers EB channels 0, 1, … per driver into
            // Spi<name>_GaaEBData, so its indices stay below this value.
            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in containerDriver)
            {
                int currSizeEB = 0;

                containerChannel = driverCon.GetChildsByDefName("SpiChannel").ToList().Where(x => this.Utils.GetValueOfParam<string>(x, "SpiChannelType").Equals("EB")).ToList();
                currSizeEB = containerChannel.Count;

                if (maxSizeEB < currSizeEB)
                {
                    maxSizeEB = currSizeEB;
                }
                else
                {
                    //nout
                }
            }

            item = new BaseIntermediateItem("SPI_EBDATA_SIZE", string.Format("{0}U", maxSizeEB));
            return item;
        }

        /// <summary>
        /// Create SPI_MAX_QUEUE
        /// </summary>
        [IntermediateItem(2775, DBPath = @"SPI_MAX_QUEUE")]
        protected BaseIntermediateItem ComputeSpiMaxQueue()
        {
            int unitCount = 0;
            bool isConcurrentAsyncTransmit = false;
            BaseIntermediateItem item = null;

            // With concurrent asynchronous transmit, the queue count is the largest number of HW
            // units in any driver plus one; for example, 3 units give 4U. Without that option the
            // count is 1U. The plus one matches the all-jobs entry 0 that GaaSeqConfigGetSubArray
            // emits ahead of its per-unit entries.
            isConcurrentAsyncTransmit = this.Utils.ParseParameterValue<bool>("SpiSupportConcurrentAsyncTransmit");
            if (true == isConcurrentAsyncTransmit)
            {
                foreach (KeyValuePair<string, SortedDictionary<string, int>> item1 in this.hwUnitDbMap)
                {
                    if (unitCount < item1.Value.Count + 1)
                    {
                        unitCount = item1.Value.Count + 1;
                    }
                    else
                    {
                        //nout
                    }
                }
            }
            else
            {
                unitCount = 1;
            }

            item = new BaseIntermediateItem("SPI_MAX_QUEUE", string.Format("{0}U", unitCount));

            return item;
        }

        /// <summary>
        /// Create SPI_MAX_HWUNIT
        /// </summary>
        [IntermediateItem(2842, DBPath = @"SPI_MAX_HWUNIT")]
        protected BaseIntermediateItem ComputeSpiMaxHwUnit()
        {
            // Largest number of distinct HW units recorded for any driver. It is 0U when no job
            // references a unit.
            int unitCount = 0;
            BaseIntermediateItem item = null;
            foreach (KeyValuePair<string, SortedDictionary<string, int>> item1 in this.hwUnitDbMap)
            {
                if (unitCount < item1.Value.Count)
                {
                    unitCount = item1.Value.Count;
                }
                else
                {
                    //nout
                }
            }

            item = new BaseIntermediateItem("SPI_MAX_HWUNIT", string.Format("{0}U", unitCount));

            return item;
        }

        /// <summary>
        /// Create SpiConfiguredHWUnitMap
        /// </summary>
        [IntermediateItem(2902, DBPath = @"SpiConfiguredHWUnitMap")]
        protected virtual BaseIntermediateItem CreateSpiConfiguredHWUnitMap()
        {
            // Emits SPI_<unit> = (Spi<name>_HWUnitType)<position>U for every unit of every driver.
            // The position is the key's place in that driver's sorted map, so units CSIH1 and
            // MSPI0 give SPI_CSIH1 at 0U and SPI_MSPI0 at 1U. These are the same positions used
            // for ucHWUnitIndex and ulUsingHWUnits.
            BaseIntermediateItem resultItem = new BaseIntermediateItem("SpiConfiguredHWUnitMap", string.Empty);

            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            string instanceName = config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl);     // IES Checker 2.0 suppress "Value assigned is not used in any execution path."
            string resName = string.Empty;
            string resValue = string.Empty;

            ////- SPI_[HWUNIT_ISPRESENT]  Spi_HwUnitType.[HWUNIT_NAME]      # HWUNIT_ISPRESENT

            foreach (var unitElement in hwUnitDbMap)
            {
                foreach (var valueElement in unitElement.Value)
                {
					// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                    resName = string.Format("SPI_{0}", valueElement.Key);		// IES Checker 2.0 suppress "Alloc on every loop iteration"
					// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                    resValue = string.Format("(Spi{0}_HWUnitType){1}U", instanceName, unitElement.Value.ToList().IndexOf(valueElement));	// IES Checker 2.0 suppress "Alloc on every loop iteration"
                    BaseIntermediateItem item = new BaseIntermediateItem(resName, resValue);
                    resultItem.AddChild(item);
                }
            }

            return resultItem;
        }

        /// <summary>
        /// Create IsrOnOffConfig
        /// </summary>
        [IntermediateItem(2954, DBPath = @"IsrOnOffConfig")]
        protected virtual BaseIntermediateItem ComputeIsrOnOffConfig() { return null; }

        /// <summary>
        /// Create DmaIsrOnOffConfig
        /// </summary>
        protected virtual BaseIntermediateItem ComputeDmaIsrOnOffConfig()
        {
            // Produces exactly 32 switches, one per channel from SDMA0_00 to SDMA1_15, named
            // SPI_DMA<unit>_<nn>_ISR_API.
            string channel = string.Empty;
            bool res = false;
            long levelDelivered = 0; 		// IES Checker 2.0 suppress "Value assigned is not used in any execution path."

            // Gates the result: a channel is switched on only for delivery level 1 or 2.
            levelDelivered = this.Utils.ParseParameterValue<long>("SpiLevelDelivered");

            BaseIntermediateItem item = new BaseIntermediateItem("DmaIsrOnOffConfig", string.Empty);
            for (int unitIndex = 0; unitIndex < 2; unitIndex++)
            {
                for (int i = 0; i < 16; i++)
                {
                    res = false;
                    channel = string.Format("SDMA{0}_{1:00}", unitIndex, i);
                    // Takes the first driver map that contains this channel name; a later driver
                    // holding the same name is not consulted.
                    var findElement = dmaDbMap.Values.ToList().Find(x => x.ContainsKey(channel));
                    if (null != findElement)
                    {
                        // True when that map's entry for the channel is the Rx side; a Tx channel
                        // leaves it false. The cast to object compares the found key against null,
                        // because Find returns a default pair with a null Key when nothing
                        // matches.
                        res = (object)findElement.ToList().Find(p => p.Key.Equals(channel) && p.Value["DmaType"].Equals("SpiRxDmaChannel")).Key != null;
                    }
                    else
                    {
                        //nout
                    }

                    // For example, SDMA0_05 recorded as an Rx channel with SpiLevelDelivered 2
                    // gives SPI_DMA0_05_ISR_API = STD_ON, while the same channel at level 0 gives
                    // STD_OFF.
                    if ((true == res) && ((1 == levelDelivered) || (2 == levelDelivered)))
                    {
                        item.AddChild(new BaseIntermediateItem(string.Format("SPI_DMA{0}_{1:00}_ISR_API", unitIndex, i), "STD_ON"));
                    }
                    else
                    {
                        item.AddChild(new BaseIntermediateItem(string.Format("SPI_DMA{0}_{1:00}_ISR_API", unitIndex, i), "STD_OFF"));
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// For each driver map, builds a comma-separated byte table covering every DMA slot from
        /// SDMA0_00 up to the highest recorded channel. Each slot holds that channel's Index from
        /// dmaDbMap, or 0 when the slot is unused. Returns null when SpiDmaMode is off.
        /// </summary>
        [IntermediateItem(3094, DBPath = @"Spi_GaaDMAToHWUnit")]
        protected virtual BaseIntermediateItem ComputeSpiGaaDMAToHWUnit()
        {
            int index = 0;
            int unitIndex = 0;
            int relIndex = 0;
            int maxIndex = 0;
            int itemIndex = 0;
            string tempKey = string.Empty;
            string strPattern1 = @"(\d+)";
            string strPattern2 = @"(\d+)(?!.*\d$)";
            string strHwUnit = string.Empty;
            string strContent = string.Empty;
            bool isDmaMode = false;
            BaseIntermediateItem item = null;
            BaseIntermediateItem itemChild = null;
            List<string> keyList = null;
            BaseIntermediateItem mainItem = null;

            isDmaMode = this.Utils.ParseParameterValue<bool>("SpiDmaMode");
            if (true == isDmaMode)
            {
                mainItem = new BaseIntermediateItem("Spi_GaaDMAToHWUnit", string.Empty);
                foreach (var item1 in this.dmaDbMap)
                {
                    keyList = new List<string>();
                    strContent = string.Empty;
                    // Each dmaDbMap entry gets an item named Spi_GaaDMAToHWUnit of type uint8. The
                    // child holding the table is added only if the driver map has keys.
                    item = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaDMAToHWUnit"), "uint8");
                    foreach (var item2 in item1.Value)
                    {
                        keyList.Add(item2.Key);
                    }

                    if (true == keyList.Any())           // IES Checker 2.0 suppress "Alloc on every loop iteration"
                    {
                        // The highest key after sorting fixes the table length: the unit comes
                        // from the first digit run and the slot from the last. For example, a last
                        // key of SDMA1_03 gives unit 1 and slot 3, so maxIndex = 1 × 16 + 3 = 19
                        // and 20 entries are written.
                        keyList.Sort();
                        tempKey = keyList[keyList.Count - 1];
                        int.TryParse(Regex.Match(tempKey, strPattern1).Groups[1].Value, out unitIndex);		// IES Checker 2.0 suppress "Value assigned is not used in any execution path."
                        int.TryParse(Regex.Match(tempKey, strPattern2).Groups[1].Value, out relIndex);			// IES Checker 2.0 suppress "Value assigned is not used in any execution path."
                        maxIndex = (unitIndex * 16) + relIndex;

                        // Slots 0–15 map to SDMA0_00 through SDMA0_15, and slots 16 onward to
                        // SDMA1_00 and up. Only keys in exactly this two-digit form are found;
                        // every other slot prints 0x00U.
                        for (int i = 0; i <= maxIndex; i++)
                        {
                            if (i < 16)
                            {
                                tempKey = string.Format("SDMA0_{0:00}", i);
                            }
                            else
                            {
                                tempKey = string.Format("SDMA1_{0:00}", i - 16);
                            }

                            index = 0;
                            if (item1.Value.ContainsKey(tempKey))
                            {
                                index = (int)item1.Value[tempKey]["Index"];
                            }
                            else
                            {
                                //nout
                            }

                            // After every eighth value a line break and two spaces replace the
                            // trailing space, giving eight values per line.
                            if (0 == (i + 1) % 8)
                            {
								// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                                strContent = strContent + string.Format("0x{0:X2}U,", index) + Environment.NewLine + "  ";        // IES Checker 2.0 suppress "Alloc on every loop iteration"
                            }
                            else
                            {
								// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                                strContent = strContent + string.Format("0x{0:X2}U, ", index);										// IES Checker 2.0 suppress "Alloc on every loop iteration"
                            }
                        }

                        // Trim removes the trailing whitespace and line break, and Remove then
                        // drops the final comma, so the text ends with the last value.
                        strContent = strContent.Trim();
                        strContent = strContent.Remove(strContent.Length - 1);

                        // itemIndex counts dmaDbMap entries, so it equals the driver position only
                        // while every earlier driver has DMA entries.
                        itemChild = new BaseIntermediateItem(string.Format("Index: {0}", itemIndex), strContent);

                        item.AddChild(itemChild);
                    }
                    else
                    {
                        //nout
                    }

                    mainItem.AddChild(item);

                    itemIndex = itemIndex + 1;
                }
            }
            else
            {
                //nout
            }

            return mainItem;
        }

        /// <summary>
        /// Create ComputeSpiGaaChannelList
        /// </summary>
        protected string GetGaaChannelList(Container jobCon)
        {
            long resIndex = -1;
            string result = string.Empty;
            Container container = new Container();
            List<Container> listElement = new List<Container>();
            List<string> strListFinal = new List<string>();

            // Children are picked by a substring match on their definition path and ordered by
            // SpiChannelIndex. The result lists their channel ids as two-digit hex literals joined
            // by comma and space; ids 2 and 10 give 0x02U, 0x0AU. A job with no channels gives an
            // empty string.
            listElement = jobCon.Childs.FindAll(x => x.DefinitionRef.Contains("SpiChannelList"))
                    .OrderBy(con => con.GetParameterValue("SpiChannelIndex").Value<long>()).ToList();

            foreach (var element in listElement)
            {
                // Each list entry refers to a channel by path. What gets written is the channel's
                // SpiChannelId, not its position in the list.
                container = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(element, "SpiChannelAssignment"));
                resIndex = this.Utils.GetValueOfParam<long>(container, "SpiChannelId");
                strListFinal.Add(string.Format("0x{0:X2}U", resIndex));        // IES Checker 2.0 suppress "Alloc on every loop iteration"
            }

            result = string.Join(", ", strListFinal);

            return result;
        }

        /// <summary>
        /// For each driver, emits one channel-list array per job, with jobs sorted by SpiJobId and
        /// arrays named Spi_GaaChannelList&lt;position&gt;. The position matches the
        /// &amp;Spi&lt;name&gt;_GaaChannelList&lt;n&gt;[0] pointer that ComputeSpiGaaJobConfig
        /// writes, since both sort jobs by SpiJobId and reset their counter per driver.
        /// </summary>
        [IntermediateItem(3301, DBPath = @"Spi_GaaChannelList")]
        protected BaseIntermediateItem ComputeSpiGaaChannelList()
        {
            int index = -1;
            int indexDriver = 0;
            string result = string.Empty;
            IList<Container> containerDriver = new List<Container>();
            BaseIntermediateItem jobItem = null;
            BaseIntermediateItem temItem = null;
            Container containerJob;
            IList<Container> containerList = new List<Container>();
            BaseIntermediateItem mainItem = new BaseIntermediateItem("Spi_GaaChannelList", string.Empty);

            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverElement in containerDriver)
            {
                jobItem = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaChannelList"), "Spi_ChannelType");
                containerList = driverElement.GetChildsByDefName("SpiJob")
                    .OrderBy(x => x.GetParameterValue("SpiJobId").Value<long>()).ToList();
                index = 0;
                foreach (Container jobCon in containerList)
                {
                    temItem = new BaseIntermediateItem(string.Format("{0}{1}", "Spi_GaaChannelList", index), "Spi_ChannelType");
                    result = GetGaaChannelList(jobCon);
                    // A job with no channels still gets its array item, just without a child
                    // holding values.
                    if (false == string.IsNullOrEmpty(result))
                    {
                        BaseIntermediateItem item = new BaseIntermediateItem(string.Format("Index: {0} - {1}", index, jobCon.ShortName), result);
                        temItem.AddChild(item);
                    }
                    else
                    {
                        //nouse
                    }

                    jobItem.AddChild(temItem);
                    index = index + 1;
                }

                mainItem.AddChild(jobItem);
                indexDriver = indexDriver + 1;
            }

            return mainItem;
        }

        /// <summary>
        /// Create ComputeSpiGaaJobConfig
        /// </summary>
        protected string GetblChannelPropertySame(Container jobCon)
        {
            // Returns SPI_TRUE when all channels of the job share SpiTransferStart and
            // SpiDataWidth, comparing each channel against the first. The first difference gives
            // SPI_FALSE and stops the loop. A job with zero or one channel is SPI_TRUE.
            bool isFirst = true;
            Container tempCon = null;
            string resSame = string.Empty;
            long resWidth = 0;
            string resStart = string.Empty;
            IList<Container> listCon = new List<Container>();

            listCon = jobCon.GetChildsByDefName("SpiChannelList");
            if (1 < listCon.Count)
            {
                resSame = "SPI_TRUE";
                foreach (Container element in listCon)
                {
                    tempCon = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(element, "SpiChannelAssignment"));
                    if (isFirst)
                    {
                        isFirst = false;
                        resStart = this.Utils.GetValueOfParam<string>(tempCon, "SpiTransferStart");
                        resWidth = this.Utils.GetValueOfParam<long>(tempCon, "SpiDataWidth");
                    }
                    else
                    {
                        string start = string.Empty;
                        long width = 0;
                        start = this.Utils.GetValueOfParam<string>(tempCon, "SpiTransferStart");
                        width = this.Utils.GetValueOfParam<long>(tempCon, "SpiDataWidth");
                        if (false == start.Equals(resStart) || false == width.Equals(resWidth))
                        {
                            resSame = "SPI_FALSE";
                            break;
                        }
                    }
                }
            }
            else
            {
                resSame = "SPI_TRUE";
            }

            return resSame;
        }

        protected string GetucHWUnitIndex(Container jobCon, int cfgSetIdx)
        {
            string result = string.Empty;
            string hwUnit = string.Empty;
            int index = 0;

            hwUnit = this.Utils.GetValueOfParam<string>(this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment")), "SpiHwUnit");
            // The job's HW unit index is the position of its SpiHwUnit among the driver's sorted
            // hwUnitDbMap keys, so the second key gives 0x01U. A unit missing from the map yields
            // -1, which X2 prints as FFFFFFFF.
            index = hwUnitDbMap[cfgSetIdx.ToString()].ToList().FindIndex(x => x.Key.Equals(hwUnit));

            result = string.Format("0x{0:X2}U", index);
            return result;
        }

        protected string GetenCSType(Container jobCon)
        {
            Container devCon = null;
            string result = string.Empty;
            bool isMasterMode = false;
            bool isEnableCS = false;
            string cStype = string.Empty;
            string strGet = string.Empty;

            strGet = this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
            devCon = this.Repo.GetContainerByShortNamePath("Spi", strGet);
            isMasterMode = this.Utils.GetValueOfParam<bool>(devCon, "SpiMasterMode");
            isEnableCS = this.Utils.GetValueOfParam<bool>(devCon, "SpiEnableCs");
            cStype = this.Utils.GetValueOfParam<string>(devCon, "SpiCsSelection");

            // Gives SPI_DISABLE_CS when the device is a slave or has chip select disabled.
            // Otherwise SpiCsSelection picks GPIO or peripheral-engine chip select, and any other
            // selection leaves an empty string.
            if ((false == isMasterMode) || (false == isEnableCS))
            {
                result = "SPI_DISABLE_CS";
            }
            else
            {
                if (cStype.Equals("CS_VIA_GPIO"))
                {
                    result = "SPI_GPIO_CS";
                }
                else if (cStype.Equals("CS_VIA_PERIPHERAL_ENGINE"))
                {
                    result = "SPI_PERIPHERAL_ENGINE_CS";
                }
                else
                {
                    //nout
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the port register pointer text and the pin mask text. They are filled only for a
        /// master device using GPIO chip select, read from the job's first SpiPortPinSelect value.
        /// Every other case gives NULL_PTR and 0x00000000UL.
        /// </summary>
        protected string[] GetpPSRRegulPortPinMask(Container jobCon)
        {
            string[] returnValue = new string[2];
            Container deviceCon = null;
            int jPSRportno = 0;
            int jPSRportpinno = 0;
            int portno = 0;
            int pinno = 0;
            string deviceAss = string.Empty;
            bool masterMode = false;
            string csType = string.Empty;
            string portpin = string.Empty;

            //PORTGROUP_0_PORTPIN_7
            string strPSRPG = @"PORTGROUP_(\d+)_PORTPIN_(\d+)$";
            //PORTGROUPJTAG_1_PORTPIN_0
            string strPSRPGJTAG = @"PORTGROUPJTAG_(\d+)_PORTPIN_(\d+)$";
            //PORTGROUPANALOG_0_PORTPIN_31
            string strPSRPGANALOG = @"PORTGROUPANALOG_(\d+)_PORTPIN_(\d+)$";

            string pValue = string.Empty;
            int ulValue = 0;

            deviceAss = this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
            deviceCon = this.Repo.GetContainerByShortNamePath("Spi", deviceAss);
            masterMode = this.Utils.GetValueOfParam<bool>(deviceCon, "SpiMasterMode");
            csType = this.Utils.GetValueOfParam<string>(deviceCon, "SpiCsSelection");

            if ((true == masterMode) && (csType.Equals("CS_VIA_GPIO")))
            {
                ItemValue item = jobCon.GetParameterValues("SpiPortPinSelect").FirstOrDefault();
                // JTAG and ANALOG are tested before the plain group because their names also
                // contain PORTGROUP. Each branch parses the port and pin from the end of the value
                // and picks that family's PSR macro by port number.
                if (item.Value<string>().Contains("PORTGROUPJTAG"))
                {
                    int.TryParse(Regex.Match(item.Value<string>(), strPSRPGJTAG).Groups[1].Value, out jPSRportno);
                    int.TryParse(Regex.Match(item.Value<string>(), strPSRPGJTAG).Groups[2].Value, out jPSRportpinno);
                    portpin = ("ELMEREX_JPSR") + jPSRportno;
                    pinno = jPSRportpinno;
                    // The pin bit is written into both halves of the mask. Pin 7 gives 0x80, then
                    // (0x80 << 16) | 0x80 = 0x00800080, printed as 0x00800080UL. A value matching
                    // no family leaves the mask at 0.
                    ulValue = (0x00) | (0x01 << pinno);
                    ulValue = ulValue << 16 | (ulValue);
                }
                else if (item.Value<string>().Contains("PORTGROUPANALOG"))
                {
                    int.TryParse(Regex.Match(item.Value<string>(), strPSRPGANALOG).Groups[1].Value, out portno);
                    int.TryParse(Regex.Match(item.Value<string>(), strPSRPGANALOG).Groups[2].Value, out pinno);
                    portpin = "ELMEREX_APSR" + portno;
                    ulValue = (0x00) | (0x01 << pinno);
                    ulValue = ulValue << 16 | (ulValue);
                }
                else if (item.Value<string>().Contains("PORTGROUP"))
                {
                    int.TryParse(Regex.Match(item.Value<string>(), strPSRPG).Groups[1].Value, out portno);
                    int.TryParse(Regex.Match(item.Value<string>(), strPSRPG).Groups[2].Value, out pinno);
                    portpin = ("ELMEREX_PSR") + portno;
                    ulValue = (0x00) | (0x01 << pinno);
                    ulValue = ulValue << 16 | (ulValue);
                }
                else
                {
                    ulValue = 0x00;
                    ulValue = ulValue << 16 | (ulValue);
                }

                // The register text is the SpiPSRRegister prefix followed by the macro's address,
                // upper-cased with X then turned back to x, so 0xabcd becomes 0xABCD. When no port
                // family matched there is no macro, and the pointer is NULL_PTR.
                if (!string.IsNullOrEmpty(portpin))
                {
                    pValue = IntermediateMap.SpiPSRRegister + this.Repo.GetAddressByMacroDefinition(portpin).ToUpper().Replace("X", "x");
                }
                else
                {
                    pValue = "NULL_PTR";
                }
            }
            else
            {
                pValue = "NULL_PTR";
                ulValue = 0;
            }

            returnValue[0] = pValue;
            returnValue[1] = string.Format("0x{0:X8}UL", ulValue);

            return returnValue;
        }

        /// <summary>
        /// Converts the device's SpiTimeClk2Cs into a count by multiplying it with a clock
        /// frequency. The frequency is the job parent's immediate value when
        /// SpiEnableClkImmediateValue is on, otherwise a parameter of the referenced Mcu container
        /// whose name comes from a macro label lookup. A missing frequency leaves 0, and the count
        /// becomes 0.
        /// </summary>
        protected string GetulClk2CsCount(Container con)
        {
            string result = string.Empty;
            double dTime = 0;
            string getShortName = string.Empty;
            double clockFrequency = 0;
            double uldata = 0;
            bool immediateValue = false;
            string refPath = string.Empty;
            string labelVal = string.Empty;
            Container intermediateCon = new Container();
            Container devCon = new Container();
            Container driverCon = new Container();

            intermediateCon = this.Repo.GetContainerByDefName("Spi", "SpiGeneral");
            immediateValue = this.Utils.GetValueOfParam<bool>(intermediateCon, "SpiEnableClkImmediateValue");
            if (true == immediateValue)
            {
                ItemValue item = con.Parent.GetParameterValue("SpiClockFrequencyRefImmediateValue");
                if ((object)item != null)
                {
                    clockFrequency = item.Value<long>();
                }
                else
                {
                    //nout
                }
            }
            else
            {
                refPath = this.Utils.GetValueOfReference(con.Parent, "SpiClockFrequencyRef");
                if (false == string.IsNullOrEmpty(refPath))
                {
                    labelVal = this.Repo.GetMacroLabelValue("ELMEREX_MCUREF");
                    ItemValue it = this.Repo.GetContainerByShortNamePath("Mcu", refPath).GetParameterValue(labelVal);
                    if ((object)it != null)
                    {
                        clockFrequency = it.Value<double>();          /* All Mhz, configured in CDF file */
                    }
                    else
                    {
                        //nout
                    }
                }
                else
                {
                    //nout
                }
            }

            getShortName = this.Utils.GetValueOfReference(con, "SpiDeviceAssignment");
            devCon = this.Repo.GetContainerByShortNamePath("Spi", getShortName);
            dTime = this.Utils.GetValueOfParam<double>(devCon, "SpiTimeClk2Cs");

            // Adding 0.5 before the uint cast rounds a positive product to the nearest whole
            // number. For example, time 0.5 at frequency 81 gives 40.5 + 0.5 = 41, printed as
            // 0x00000029UL.
            uldata = (uint)(((dTime * clockFrequency) + 0.5));

			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            result = string.Format("0x{0:X8}UL", (int)uldata);

            return result;
        }

        protected string GetblCsPolarity(Container con)
        {
            Container devCon = null;
            string resStr = string.Empty;
            string cspolarity = string.Empty;
            string getShortName = string.Empty;
            getShortName = this.Utils.GetValueOfReference(con, "SpiDeviceAssignment");
            devCon = this.Repo.GetContainerByShortNamePath("Spi", getShortName);
            cspolarity = this.Utils.GetValueOfParam<string>(devCon, "SpiCsPolarity");
            // Only the exact value LOW gives SPI_CS_LOW; any other polarity, including an empty
            // one, gives SPI_CS_HIGH.
            if (cspolarity.Equals("LOW"))
            {
                resStr = "SPI_CS_LOW";
            }
            else
            {
                resStr = "SPI_CS_HIGH";
            }

            return resStr;
        }

        /// <summary>
        /// Create ComputeSpiGaaSeqConfig
        /// </summary>
        [IntermediateItem(3935, DBPath = @"Spi_GaaSeqConfig")]
        protected virtual BaseIntermediateItem ComputeSpiGaaSeqConfig()
        {
            // Builds one Spi_SeqConfigType entry per sequence of each driver, with sequences
            // sorted by SpiSequenceId. cfgIdx is the driver position and must match the keys in
            // hwUnitDbMap and in the CreateJobShareds result, which both come from the same driver
            // list in the same order.
            int index = 0;
            int cfgIdx = 0;
            long levelDelivered = -1;
            string result = string.Empty;
            IList<Container> containerDriver = null;
            BaseIntermediateItem mainItem = null;
            BaseIntermediateItem item = null;
            bool isSeqEndNotification = false;
            bool isSeqStartNotification = false;
            bool isInterruptibleSeqAllowed = false;
            IList<Container> containerSeq = new List<Container>();
            BaseIntermediateItem seqConfigMainItem = new BaseIntermediateItem(string.Empty, string.Empty);
            BaseIntermediateItem subSeqCountMainItem = new BaseIntermediateItem(string.Empty, string.Empty);
            BaseIntermediateItem finalItem = new BaseIntermediateItem("Spi_GaaSeqConfig", string.Empty);

            levelDelivered = this.Utils.ParseParameterValue<long>("SpiLevelDelivered");
            isSeqEndNotification = this.Utils.ParseParameterValue<bool>("SpiEnableSyncSeqEndNotification");
            isSeqStartNotification = this.Utils.ParseParameterValue<bool>("SpiEnableSeqStartNotification");
            isInterruptibleSeqAllowed = this.Utils.ParseParameterValue<bool>("SpiInterruptibleSeqAllowed");

            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in containerDriver)
            {
                mainItem = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaSeqConfig"), "Spi_SeqConfigType");
                containerSeq = new List<Container>();
                containerSeq = driverCon.GetChildsByDefName("SpiSequence").OrderBy(x => this.Utils.GetValueOfParam<long>(x, "SpiSequenceId")).ToList();
                index = 0;
                foreach (Container seqCon in containerSeq)
                {
                    item = new BaseIntermediateItem(seqCon.ShortName, string.Empty);
                    item.AddChild(new BaseIntermediateItem("ulUsingHWUnits", GetulUsingHWUnits(seqCon, cfgIdx)));
                    // The end notification is included when the delivery level is not 0 or
                    // synchronous end notification is enabled. Interruptibility needs both a
                    // non-zero level and SpiInterruptibleSeqAllowed. The shared-sequence masks
                    // need only a non-zero level.
                    if ((0 != levelDelivered) || (true == isSeqEndNotification))
                    {
                        item.AddChild(new BaseIntermediateItem("pSeqEndNotification", GetpSeqEndNotification(seqCon)));
                    }
                    else
                    {
                        // nout
                    }

                    if (true == isSeqStartNotification)
                    {
                        item.AddChild(new BaseIntermediateItem("pSeqStartNotification", GetpSeqStartNotification(seqCon)));
                    }
                    else
                    {
                        // nout
                    }

                    if ((0 != levelDelivered) && (true == isInterruptibleSeqAllowed))
                    {
                        item.AddChild(new BaseIntermediateItem("blInterruptible", GetblInterruptible(seqCon)));
                    }

                    if (0 != levelDelivered)
                    {
                        // aaJobSharedSequences is recomputed for each sequence, because
                        // GetaaJobSharedSequences rebuilds the whole sharing map on every call.
                        result = GetaaJobSharedSequences(seqCon, cfgIdx);
                        item.AddChild(new BaseIntermediateItem("aaJobSharedSequences", result));
                    }
                    else
                    {
                        // nout
                    }

                    // index, the sequence's position in the id-sorted list, becomes seqIdx and
                    // names the job-list arrays that the sub-queue entries point to.
                    seqConfigMainItem = GaaSeqConfigGetSubArray(seqCon, cfgIdx, index);
                    item.AddChild(seqConfigMainItem);

                    mainItem.AddChild(item);
                    index = index + 1;
                }

                finalItem.AddChild(mainItem);
                cfgIdx = cfgIdx + 1;
            }

            return finalItem;
        }

        /// <summary>
        /// Returns aaSubSeqs. Entry 0 covers every job of the sequence. With concurrent
        /// asynchronous transmit, one more entry per HW unit of the driver follows, in sorted key
        /// order. Each entry holds the job count and a pointer to
        /// &amp;Spi&lt;name&gt;_GaaJobList_&lt;seqIdx&gt;_&lt;n&gt;[0], or NULL_PTR when the count
        /// is 0. For a non-zero delivery level it also holds a priority bitmask.
        /// </summary>
        protected virtual BaseIntermediateItem GaaSeqConfigGetSubArray(Container seqCon, int cfgIdx, int seqIdx)
        {
            int indexHwUnit = 0;
            int numberJobInQueue = 0;
            int mode = 0;
            long levelDelivered = -1;
            bool isConcurrentAsyncTransmit = false;
            string result = string.Empty;
            BaseIntermediateItem item = null;
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            BaseIntermediateItem subMainItem = new BaseIntermediateItem("aaSubSeqs", string.Empty);

            levelDelivered = this.Utils.ParseParameterValue<long>("SpiLevelDelivered");
            isConcurrentAsyncTransmit = this.Utils.ParseParameterValue<bool>("SpiSupportConcurrentAsyncTransmit");

			// IES Checker 2.0 suppress "Declaration of 'validJob' is not obscured."
            Container validJob = this.Repo.GetContainerByShortNamePath(
                "Spi", seqCon.GetReferenceValues("SpiJobAssignment").FirstOrDefault().Value<string>());

            item = new BaseIntermediateItem("0", string.Empty);

            if (0 != levelDelivered)
            {
                //child
                mode = this.GetucUsingPriorities(seqCon, string.Empty);
                item.AddChild(new BaseIntermediateItem("ucUsingPriorities", string.Format("0x{0:X2}U", mode)));
            }
            else
            {
                //nout
            }

            numberJobInQueue = this.GaaSeqConfigGetNoOfJobInQueue(seqCon, string.Empty);
            // Entry 0 uses suffix 0, the array ComputeSpiGaaJobListn0 emits. That method names its
            // arrays with the sequence's SpiSequenceId, so the names agree with seqIdx when
            // sequence ids run 0, 1, 2 … in sorted order.
            result = (numberJobInQueue == 0) ? "NULL_PTR" : string.Format("&Spi{0}_GaaJobList_{1}_{2}[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl), seqIdx, indexHwUnit);
            item.AddChild(new BaseIntermediateItem("usNoOfJobs", string.Format("0x{0:X4}U", numberJobInQueue)));
            item.AddChild(new BaseIntermediateItem("pJobList", result));
            subMainItem.AddChild(item);

            if (true == isConcurrentAsyncTransmit)
            {
                indexHwUnit = 0;
                foreach (var item1 in this.hwUnitDbMap[cfgIdx.ToString()].Keys)
                {
                    item = new BaseIntermediateItem(item1, string.Empty);

                    if (0 != levelDelivered)
                    {
                        //child
                        mode = this.GetucUsingPriorities(seqCon, item1);
                        item.AddChild(new BaseIntermediateItem("ucUsingPriorities", string.Format("0x{0:X2}U", mode)));
                    }
                    else
                    {
                        //nout
                    }

                    numberJobInQueue = this.GaaSeqConfigGetNoOfJobInQueue(seqCon, item1);
                    // Per-unit entries use suffix position + 1, the same numbering
                    // ComputeSpiGaaJobList applies through IndexOf + 1. Units the sequence does
                    // not use get a count of 0 and NULL_PTR.
                    result = (numberJobInQueue == 0) ? "NULL_PTR" : string.Format("&Spi{0}_GaaJobList_{1}_{2}[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl), seqIdx, indexHwUnit + 1);
                    item.AddChild(new BaseIntermediateItem("usNoOfJobs", string.Format("0x{0:X4}U", numberJobInQueue)));
                    item.AddChild(new BaseIntermediateItem("pJobList", result));
                    subMainItem.AddChild(item);
                    indexHwUnit = indexHwUnit + 1;
                }
            }
            else
            {
                //nout
            }

            return subMainItem;
        }

        /// <summary>
        /// An empty hwUnit counts every job reference of the sequence, repeats included. Otherwise
        /// only jobs whose device's SpiHwUnit equals hwUnit exactly are counted.
        /// </summary>
        protected int GaaSeqConfigGetNoOfJobInQueue(Container seqCon, string hwUnit)
        {
            int result = 0;
            Container jobCon = new Container();
            IList<ItemValue> refList = new List<ItemValue>();

            refList = seqCon.GetReferenceValues("SpiJobAssignment");

            if (!string.IsNullOrEmpty(hwUnit))
            {
                foreach (ItemValue itemVal in refList)
                {
                    bool res = false;
                    jobCon = this.Repo.GetContainerByShortNamePath("Spi", itemVal.Value<string>());
                    res = this.Utils.GetValueOfParam<string>(
                                this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment")),
                                                                        "SpiHwUnit").Equals(hwUnit);
                    if (res)
                    {
                        result = result + 1;
                    }
                    else
                    {
                        //nout
                    }
                }
            }
            else
            {
                result = refList.Count();
            }

            return result;
        }

        /// <summary>
        /// Builds a bitmask with bit p set when some job of the sequence has SpiJobPriority p,
        /// restricted to hwUnit when it is non-empty. Only p = 0 to 3 is checked. For example,
        /// priorities 0 and 3 give 0b1001 = 0x09U. Jobs on other units get priority -1, which never
        /// matches, and priorities above 3 set no bit.
        /// </summary>
        protected int GetucUsingPriorities(Container seqCon, string hwUnit)
        {
            int result = 0;
            int priorityIndex = 0;
            bool res = false;
            Container jobCon = new Container();

            for (priorityIndex = 0; priorityIndex < 4; priorityIndex++)
            {
                IList<ItemValue> refList = seqCon.GetReferenceValues("SpiJobAssignment");
                foreach (ItemValue itemVal in refList)
                {
                    long getPriority = 0;
                    jobCon = this.Repo.GetContainerByShortNamePath("Spi", itemVal.Value<string>());

                    if (string.IsNullOrEmpty(hwUnit))
                    {
                        getPriority = this.Utils.GetValueOfParam<long>(jobCon, "SpiJobPriority");
                    }
                    else
                    {
                        getPriority = -1;
						// IES Checker 2.0 suppress "Declaration of 'res' is not obscured."
                        res = this.Utils.GetValueOfParam<string>(
                                    this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment")),
                                                                        "SpiHwUnit").Equals(hwUnit);
                        if (res)
                        {
                            getPriority = this.Utils.GetValueOfParam<long>(jobCon, "SpiJobPriority");
                        }
                        else
                        {
                            //nout
                        }
                    }

                    if (priorityIndex == getPriority)
                    {
                        result = result | (1 << priorityIndex);
                    }
                    else
                    {
                        //nout
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sets one bit per HW unit used by the sequence's jobs; the bit number is the unit's
        /// position in the driver's sorted map. For example, units CSIH0 and MSPI1 with jobs only
        /// on MSPI1 give bit 1, printed as 0x00000002UL. Units missing from the map set no bit.
        /// </summary>
        protected string GetulUsingHWUnits(Container seqCon, int cfgIdx)
        {
            int bitPositions = 0;
            Container jobCon = null;
            string result = string.Empty;
            string hwUnit = string.Empty;

            IList<ItemValue> refList = seqCon.GetReferenceValues("SpiJobAssignment");
            foreach (ItemValue itemVal in refList)
            {
                Container temJobCon = this.Repo.GetContainerByShortNamePath("Spi", itemVal.Value<string>());
                jobCon = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(temJobCon, "SpiDeviceAssignment"));
                hwUnit = this.Utils.GetValueOfParam<string>(jobCon, "SpiHwUnit");

                foreach (KeyValuePair<string, int> unitElement in this.hwUnitDbMap[cfgIdx.ToString()])
                {
                    if (unitElement.Key.Equals(hwUnit))
                    {
                        int index = this.hwUnitDbMap[cfgIdx.ToString()].ToList().IndexOf(unitElement);
                        bitPositions = bitPositions | (1 << index);
                    }
                    else
                    {
                        //nout
                    }
                }
            }

			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            result = string.Format("0x{0:X8}UL", bitPositions);

            return result;
        }

        protected string GetpSeqEndNotification(Container seqCon)
        {
            string getCbkname = string.Empty;
            string result = string.Empty;
            getCbkname = this.Utils.GetValueOfParam<string>(seqCon, "SpiSeqEndNotification");
            // StringUtils.IsNullPointer decides whether the callback is absent. Otherwise the name
            // is emitted as its address, so a callback named Foo gives &Foo.
            if (StringUtils.IsNullPointer(getCbkname))
            {
                result = "NULL_PTR";
            }
            else
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result = string.Format("&{0}", getCbkname);
            }

            return result;
        }

        protected string GetpSeqStartNotification(Container seqCon)
        {
            string getCbkname = string.Empty;
            string result = string.Empty;
            getCbkname = this.Utils.GetValueOfParam<string>(seqCon, "SpiSeqStartNotification");
            // Same rule as the end notification, applied to SpiSeqStartNotification.
            if (StringUtils.IsNullPointer(getCbkname))
            {
                result = "NULL_PTR";
            }
            else
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result = string.Format("&{0}", getCbkname);
            }

            return result;
        }

        protected string GetblInterruptible(Container seqCon)
        {
            string result = string.Empty;
            // The SpiInterruptibleSequence boolean maps directly to SPI_TRUE or SPI_FALSE.
            result = this.Utils.GetValueOfParam<bool>(seqCon, "SpiInterruptibleSequence") ? "SPI_TRUE" : "SPI_FALSE";
            return result;
        }

        /// <summary>
        /// Returns a brace-wrapped list of 32-bit words, one bit per sequence id, marking the other
        /// sequences of the same driver that share a job with this one. The word count is
        /// SpiMaxSequence rounded up to a multiple of 32 and then divided by 32, so 40 gives (40 +
        /// 31) / 32 = 2 words.
        /// </summary>
        protected string GetaaJobSharedSequences(Container seqCon, int spiDriverIdx)
        {
            long jobID = 0;
            long refValue = -1;
            long maxSequenceID = 0;
            long sequenceID = 0;
            string result = string.Empty;
            Container driverCon = seqCon.Parent;
            IList<ItemValue> refList = null;
            List<int> sharedSeqList = new List<int>();
            Container jobCon = new Container();
            List<int> seqIdList = new List<int>();
            Dictionary<int, Dictionary<int, List<int>>> resultData = new Dictionary<int, Dictionary<int, List<int>>>();

            resultData = CreateJobShareds();

            sequenceID = this.Utils.GetValueOfParam<long>(seqCon, "SpiSequenceId");
            maxSequenceID = this.Utils.GetValueOfParam<long>(driverCon, "SpiMaxSequence");
            refValue = ((maxSequenceID + 31) / 32);
            for (int i = 0; i < refValue; i++)
            {
                seqIdList.Add(0);
            }

            refList = seqCon.GetReferenceValues("SpiJobAssignment");
            foreach (ItemValue refVal in refList)
            {
                jobCon = this.Repo.GetContainerByShortNamePath("Spi", refVal.Value<string>());
                jobID = this.Utils.GetValueOfParam<long>(jobCon, "SpiJobId");

                // spiDriverIdx is the driver position used as the key in CreateJobShareds. Jobs
                // that no other sequence uses are absent from that map and add nothing.
                if (resultData.Keys.Contains(spiDriverIdx) && resultData[spiDriverIdx].Keys.Contains((int)jobID))
                {
                    sharedSeqList = resultData[spiDriverIdx][(int)jobID];
                    foreach (int sharedID in sharedSeqList)
                    {
                        // The sequence's own id is skipped. Sequence id s sets bit s % 32 of word
                        // s / 32, so id 35 sets bit 3 of word 1, giving 0x00000008UL. Ids must
                        // stay below the word count × 32 for the index to be valid.
                        if (sharedID != (int)sequenceID)
                            seqIdList[sharedID / 32] = seqIdList[sharedID / 32] | (1 << (sharedID % 32));
                    }
                }
                else
                {
                    //nout
                }
            }

            // Output layout: an opening brace, a newline and five spaces, the words separated by
            // comma and space, then a newline, four spaces and the closing brace.
            result = "{" + Environment.NewLine + "     ";

            for (int i = 0; i < refValue; i++)
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result += string.Format("0x{0:X8}UL", seqIdList[i]);
                if (i != refValue - 1)
                    result += ", ";
            }

            result = result + Environment.NewLine + "    }";

            return result;
        }

        /// <summary>
        /// Create ComputeSpiGaaJobList
        /// </summary>
        protected IDictionary<int, int> CreateJobSharedGetListOfJob(Container driverCon)
        {
            // Counts, for one driver, how many sequences each job id appears in. Each sequence's
            // references first pass through Distinct, using ItemValue equality. A count above 1 is
            // what marks a job as shared in CreateJobShareds.
            long jobId = 0;
            IList<Container> seqList = new List<Container>();
            IList<long> listIds = new List<long>();
            IList<ItemValue> jobAssinList = new List<ItemValue>();
            Dictionary<int, int> resultData = new Dictionary<int, int>();

            seqList = driverCon.GetChildsByDefName("SpiSequence");
            foreach (Container seqCon in seqList)
            {
                jobAssinList = (seqCon.GetReferenceValues("SpiJobAssignment")).Distinct().ToList();

                foreach (ItemValue itemVal in jobAssinList)
                {
                    Container jobCon = this.Repo.GetContainerByShortNamePath("Spi", itemVal.Value<string>());
                    jobId = this.Utils.GetValueOfParam<long>(jobCon, "SpiJobId");
                    listIds.Add(jobId);
                }
            }

            foreach (long id in listIds)
            {
                int resId = (int)id;
                if (resultData.ContainsKey(resId))
                {
                    resultData[resId] += 1;
                }
                else
                {
                    resultData.Add(resId, 1);
                }
            }

            return resultData;
        }

        protected Dictionary<int, List<int>> CreateJobSharedGetListOfSequence(Container driverCon)
        {
            // Maps each sequence id of the driver to the ids of its jobs. Sequence ids must be
            // unique within a driver, since Dictionary.Add rejects a repeated key.
            long jobId = 0;
            long seqId = 0;
            IList<Container> seqList = new List<Container>();
            List<int> jobIdsList = new List<int>();
            IList<ItemValue> jobAssinList = new List<ItemValue>();
            Dictionary<int, List<int>> resultData = new Dictionary<int, List<int>>();

            seqList = driverCon.GetChildsByDefName("SpiSequence");
            foreach (Container seqCon in seqList)
            {
                jobIdsList = new List<int>();

                jobAssinList = (seqCon.GetReferenceValues("SpiJobAssignment")).Distinct().ToList();
                foreach (ItemValue itemVal in jobAssinList)
                {
                    Container jobCon = this.Repo.GetContainerByShortNamePath("Spi", itemVal.Value<string>());
                    jobId = this.Utils.GetValueOfParam<long>(jobCon, "SpiJobId");
                    jobIdsList.Add((int)jobId);
                }

                seqId = this.Utils.GetValueOfParam<long>(seqCon, "SpiSequenceId");
                resultData.Add((int)seqId, jobIdsList.ToList());
            }

            return resultData;
        }

        protected Dictionary<int, Dictionary<int, List<int>>> CreateJobShareds()
        {
            // Combines the two helpers per driver into driver position → (shared job id → ids of
            // all sequences containing it, the asking one included). For example, job 5 used by
            // sequences 0 and 2 gives {5: [0, 2]}, and a job in a single sequence is left out.
            // count follows the driver list order, matching cfgIdx in ComputeSpiGaaSeqConfig.
            int count = 0;
            List<int> shareJobList = new List<int>();
            IList<Container> driverList = new List<Container>();

            IDictionary<int, int> resultData1 = new Dictionary<int, int>();

            IDictionary<int, List<int>> resultData2 = new Dictionary<int, List<int>>();

            Dictionary<int, List<int>> resultDataTemp = new Dictionary<int, List<int>>();

            Dictionary<int, Dictionary<int, List<int>>> resultData = new Dictionary<int, Dictionary<int, List<int>>>();

            driverList = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in driverList)
            {
                resultDataTemp = new Dictionary<int, List<int>>();
                resultData1.Clear();
                resultData2.Clear();

                resultData1 = CreateJobSharedGetListOfJob  (driverCon);
                resultData2 = CreateJobSharedGetListOfSequence(driverCon);

                foreach (KeyValuePair<int, int> pair1 in resultData1)
                {
                    if (1 < pair1.Value)
                    {
                        shareJobList = new List<int>();
                        foreach (KeyValuePair<int, List<int>> pair2 in resultData2)
                        {
                            if (pair2.Value.Contains(pair1.Key))
                            {
                                shareJobList.Add(pair2.Key);
                            }
                            else
                            {
                                //nout
                            }
                        }

                        resultDataTemp.Add(pair1.Key, shareJobList);
                    }
                    else
                    {
                        //nout
                    }
                }

                resultData.Add(count, resultDataTemp);
                count++;
            }

            return resultData;
        }

        /// <summary>
        /// Create Job
        /// </summary>
        protected string GetSpiGaaJobList(Container seqCon, string hwUnit)
        {
            // Returns the sequence's job ids as two-digit hex literals in descending priority,
            // keeping reference order within one priority. Jobs 1 at priority 0 and jobs 2 and 4
            // at priority 3 give 0x02U, 0x04U, 0x01U. A non-empty hwUnit keeps only jobs whose
            // device's SpiHwUnit equals it.
            string result = string.Empty;
            string strID = string.Empty;
            string strPri = string.Empty;
            List<string> idbyPriList = new List<string>();
            Container jobCon = new Container();
            IList<ItemValue> jobIdRefList = new List<ItemValue>();

            SortedDictionary<string, List<string>> idsDictionary = new SortedDictionary<string, List<string>>();

            jobIdRefList = seqCon.GetReferenceValues("SpiJobAssignment");

            #region loop create dictionary ( juscted priority , jobID)
            foreach (ItemValue itemVal in jobIdRefList)
            {
                bool isEquals = false;
                jobCon = this.Repo.GetContainerByShortNamePath("Spi", itemVal.Value<string>());

				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                strID = string.Format("0x{0:X2}U", this.Utils.GetValueOfParam<long>(jobCon, "SpiJobId"));
                // Priorities are used as string keys, so the sorted order matches numeric order
                // only for single-digit values.
                strPri = this.Utils.GetValueOfParam<long>(jobCon, "SpiJobPriority").ToString();
                if (!string.IsNullOrEmpty(hwUnit))
                {
                    isEquals = this.Utils.GetValueOfParam<string>(
                                this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment")),
                                    "SpiHwUnit").Equals(hwUnit);
                    if (isEquals)
                    {
                        if (!idsDictionary.ContainsKey(strPri))
                        {
                            idsDictionary.Add(strPri, new List<string> { strID });
                        }
                        else
                        {
                            idsDictionary[strPri].Add(strID);
                        }
                    }
                    else
                    {
                        // nout
                    }
                }
                else
                {
                    if (!idsDictionary.ContainsKey(strPri))
                    {
                        idsDictionary.Add(strPri, new List<string> { strID });
                    }
                    else
                    {
                        idsDictionary[strPri].Add(strID);
                    }
                }
            }
            #endregion

            #region loop reverse dictionary and store into list index variable
            // Reverse on the sorted dictionary walks the priorities from highest to lowest.
            foreach (var item in idsDictionary.Reverse())
            {
                foreach (var priElement in item.Value)
                {
                    idbyPriList.Add(priElement);
                }
            }
            #endregion

            result = string.Join(", ", idbyPriList);

            return result;
        }

        /// <summary>
        /// Runs only with concurrent asynchronous transmit; without it the item has no children.
        /// For each sequence it emits one array per HW unit the sequence actually uses, named
        /// Spi_GaaJobList_&lt;SpiSequenceId&gt;_&lt;position + 1&gt;, where position is the unit's
        /// place in the driver's sorted map. Units appear in the order their first job is
        /// referenced.
        /// </summary>
        [IntermediateItem(5248, DBPath = @"Spi_GaaJobList")]
        protected virtual BaseIntermediateItem ComputeSpiGaaJobList()
        {
            int index = 0;
            string result = string.Empty;
            string strIndex = string.Empty;
            bool isConcurrentAsyncTransmit = false;
            BaseIntermediateItem jobItem = null;
            BaseIntermediateItem itemList = null;
            IList<Container> containerSeqList = null;
            IList<ItemValue> itemValList = new List<ItemValue>();
            IList<Container> containerDriver = new List<Container>();
            BaseIntermediateItem mainItem = new BaseIntermediateItem("Spi_GaaJobList", string.Empty);

            isConcurrentAsyncTransmit = this.Utils.ParseParameterValue<bool>("SpiSupportConcurrentAsyncTransmit");
            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");

            if (true == isConcurrentAsyncTransmit)
            {
				// IES Checker 2.0 suppress "Declaration of 'driverCon' is not obscured."
                foreach (Container driverCon in containerDriver)
                {
                    containerSeqList = new List<Container>();
                    jobItem = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaJobList"), string.Empty);
                    containerSeqList = driverCon.GetChildsByDefName("SpiSequence");
					// IES Checker 2.0 suppress "Declaration of 'seqCon' is not obscured."
                    foreach (Container seqCon in containerSeqList)
                    {
						// IES Checker 2.0 suppress "Value assigned is not used in any execution path."
                        result = this.Utils.GetValueOfParam<long>(seqCon, "SpiSequenceId").ToString();
                        itemValList = seqCon.GetReferenceValues("SpiJobAssignment");

                        List<Container> listCons = new List<Container>();
                        List<string> listHwUnits = new List<string>();
                        foreach (ItemValue item in itemValList)
                        {
                            Container jobContainer = this.Repo.GetContainerByShortNamePath("Spi", item.Value<string>());
                            string name = this.Utils.GetValueOfParam<string>(this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobContainer, "SpiDeviceAssignment")), "SpiHwUnit");
                            if (!listHwUnits.Contains(name))
                            {
                                listHwUnits.Add(name);
                            }

                            listCons.Add(jobContainer);
                        }

                        foreach (string unitItem in listHwUnits)
                        {
                            // index is the driver position and must match this driver's
                            // hwUnitDbMap key. The + 1 keeps suffix 0 free for the all-jobs array
                            // that ComputeSpiGaaJobListn0 writes.
                            itemList = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaJobList") + string.Format("_{0}_{1}", result, this.hwUnitDbMap[index.ToString()].Keys.ToList().IndexOf(unitItem) + 1), "Spi_JobType");
                            strIndex = GetSpiGaaJobList(seqCon, unitItem);

                            itemList.AddChild(new BaseIntermediateItem(string.Format("Index: {0} - ", result) + string.Format("{0}", seqCon.ShortName), strIndex));
                            jobItem.AddChild(itemList);
                        }
                    }

                    mainItem.AddChild(jobItem);
                    index = index + 1;
                }
            }
            else
            {
                //nout
            }

            return mainItem;
        }

        /// <summary>
        /// For every sequence of every driver, emits the all-jobs array
        /// Spi_GaaJobList_&lt;SpiSequenceId&gt;_0 with job ids in descending priority. Sub-queue
        /// entry 0 in GaaSeqConfigGetSubArray points to this array.
        /// </summary>
        [IntermediateItem(5373, DBPath = @"Spi_GaaJobListn0")]
        protected virtual BaseIntermediateItem ComputeSpiGaaJobListn0()
        {
            int index = 0;
            string result = string.Empty;
            string strIndex = string.Empty;
            BaseIntermediateItem item = null;
            BaseIntermediateItem itemList = null;
            IList<Container> containerSeq = null;
            IList<ItemValue> itemValList = new List<ItemValue>();
            IList<Container> driversList = new List<Container>();
            BaseIntermediateItem mainItem = new BaseIntermediateItem("Spi_GaaJobListn0", string.Empty);


            #region computing
            driversList = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            foreach (Container driverCon in driversList)
            {
                containerSeq = new List<Container>();
                item = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaJobListn0"), string.Empty);

                containerSeq = driverCon.GetChildsByDefName("SpiSequence");
                foreach (Container seqCon in containerSeq)
                {
                    result = this.Utils.GetValueOfParam<long>(seqCon, "SpiSequenceId").ToString();
                    itemList = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaJobList") + string.Format("_{0}_0", result), "Spi_JobType");

                    strIndex = GetSpiGaaJobList(seqCon, string.Empty);

                    itemList.AddChild(new BaseIntermediateItem(string.Format("Index: {0} - {1}", result, seqCon.ShortName), strIndex));
                    item.AddChild(itemList);
                }

                mainItem.AddChild(item);
                index = index + 1;
            }
            #endregion

            return mainItem;
        }

        /// <summary>
        /// DMA Value
        /// </summary>
        [IntermediateItem(5491, DBPath = @"Spi_GaaDmaConfig")]
        protected virtual BaseIntermediateItem ComputeSpiGaaDmaConfig()
		
        {
            // Builds one Spi_DmaConfigType entry per DMA channel of each driver map, in sorted key
            // order, which is also the order of the Index values set in ComputeDmaDetails. Returns
            // null when SpiDmaMode is off.
            int tempIndex = 0;
            int resuIndex = 0;
            int resIndex = 0;
            int channel = 0;
            int tempIndex1 = 0;
            int unit = 0;
            int group = 0;
            bool isCsihConfigured = false;
            bool isMspiConfigured = false;
            bool isDmaMode = false;
            string tempStr = string.Empty;
            string deviceType = string.Empty;
            List<string> dmaValueList = null;
            BaseIntermediateItem item = null;
            BaseIntermediateItem mspiItem = null;
            BaseIntermediateItem subMspiItem = null;
            BaseIntermediateItem mainItem = null;

            isCsihConfigured = this.CheckSpiCSIHConfigured();
            isMspiConfigured = this.CheckSpiMSPIConfigured();
            isDmaMode = this.Utils.ParseParameterValue<bool>("SpiDmaMode");
            if (true == isDmaMode)
            {
                mainItem = new BaseIntermediateItem("Spi_GaaDmaConfig", string.Empty);
                resIndex = 0;
                foreach (var item1 in this.dmaDbMap)
                {
                    mspiItem = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaDmaConfig"), "Spi_DmaConfigType");

                    dmaValueList = item1.Value.Keys.ToList();
                    foreach (var element in dmaValueList)
                    {
                        subMspiItem = new BaseIntermediateItem(element, string.Empty);
                        // The stored strings are parsed back to numbers; a missing value, such as
                        // HwChannelNumber for CSIH entries, parses to 0. The DMA unit and channel
                        // numbers are spliced into register macro names that the repository
                        // resolves to addresses.
                        int.TryParse((string)item1.Value[element]["DMAUnitNumber"], out tempIndex);
                        int.TryParse((string)item1.Value[element]["DMAChannelNumber"], out tempIndex1);
                        int.TryParse((string)item1.Value[element]["HwChannelNumber"], out channel);
                        int.TryParse((string)item1.Value[element]["HwUnitNumber"], out unit);
                        tempStr = string.Format("ELMEREX_DMA{0}SAR{1}", tempIndex, tempIndex1);
                        subMspiItem.AddChild(new BaseIntermediateItem("pDmaRegs", this.GetpDmaRegs(tempStr)));

                        tempStr = string.Format("ELMEREX_DMACT{0}IC{1}", tempIndex, tempIndex1);
                        subMspiItem.AddChild(new BaseIntermediateItem("pICDma", this.GetpICDma(tempStr)));
                        tempStr = string.Format("ELMEREX_DMA{0}SEL0", tempIndex);
                        subMspiItem.AddChild(new BaseIntermediateItem("pDMACSEL", this.GetpDMACSEL(tempStr)));
                        // group is never changed in this method, so ucTriggerGroup is 0x00U for
                        // every entry.
                        subMspiItem.AddChild(new BaseIntermediateItem("ucTriggerGroup", string.Format("0x{0:X2}U", group)));

                        int.TryParse((string)item1.Value[element]["DMATriggerNumber"], out resuIndex);
                        subMspiItem.AddChild(new BaseIntermediateItem("ucTriggerNumber", string.Format("0x{0:X2}U", resuIndex)));
                        string hwUnit = (string)item1.Value[element]["HwUnit"];
                        // ucSPIHWUnit is the position of the first sorted hwUnitDbMap key found
                        // inside the entry's HwUnit text, or -1 when none matches.
                        resIndex = this.hwUnitDbMap[item1.Key].ToList().FindIndex(x => hwUnit.Contains(x.Key));
                        subMspiItem.AddChild(new BaseIntermediateItem("ucSPIHWUnit", string.Format("0x{0:X2}U", resIndex)));

                        deviceType = (string)item1.Value[element]["DmaType"];
                        // blRxSide is SPI_TRUE only for entries recorded as SpiRxDmaChannel.
                        if (true == deviceType.Equals("SpiRxDmaChannel"))
                        {
                            subMspiItem.AddChild(new BaseIntermediateItem("blRxSide", "SPI_TRUE"));
                        }
                        else
                        {
                            subMspiItem.AddChild(new BaseIntermediateItem("blRxSide", "SPI_FALSE"));
                        }

                        // This tests the module-wide CSIH and MSPI flags, not the entry's own unit
                        // kind, and CSIH is tested first. An entry with neither flag set gets no
                        // ulRegAddress child. CSIH uses the unit's RX0 or TX0H macro, and MSPI the
                        // RXDA or TXDA macro built from the unit and channel digits.
                        if ((true == deviceType.Equals("SpiRxDmaChannel")) && (true == isCsihConfigured))
                        {
                            tempStr = string.Format("ELMEREX_CSIH{0}RX0", unit);
                            subMspiItem.AddChild(new BaseIntermediateItem("ulRegAddress", this.GetValuepDmaRegs(tempStr)));
                        }
                        else if ((true == deviceType.Equals("SpiTxDmaChannel")) && (true == isCsihConfigured))
                        {
                            tempStr = string.Format("ELMEREX_CSIH{0}TX0H", unit);
                            subMspiItem.AddChild(new BaseIntermediateItem("ulRegAddress", this.GetValuepDmaRegs(tempStr)));
                        }
                        else if ((true == deviceType.Equals("SpiRxDmaChannel")) && (true == isMspiConfigured))
                        {
                            tempStr = string.Format("ELMEREX_MSPI{0}RXDA{1}0", unit, channel);
                            subMspiItem.AddChild(new BaseIntermediateItem("ulRegAddress", this.GetValuepDmaRegs(tempStr)));
                        }
                        else if ((true == deviceType.Equals("SpiTxDmaChannel")) && (true == isMspiConfigured))
                        {
                            tempStr = string.Format("ELMEREX_MSPI{0}TXDA{1}0", unit, channel);
                            subMspiItem.AddChild(new BaseIntermediateItem("ulRegAddress", this.GetValuepDmaRegs(tempStr)));
                        }
                        else
                        {
                            //nout
                        }

                        mspiItem.AddChild(subMspiItem);
                    }

                    mainItem.AddChild(mspiItem);
                    resIndex = resIndex + 1;
                }
            }
            else
            {
                //nout
            }

            return mainItem;
        }

        /// <summary>
        /// The three pointer helpers look up a macro's address and prefix a C cast: (uint32*) here,
        /// and (uint16*) and (Spi&lt;name&gt;_SDMAChRegType*) in the next two. The address is
        /// upper-cased and X turned back into x, so 0xabcd becomes 0xABCD. An unresolved macro
        /// gives an empty string.
        /// </summary>
        protected string GetpDMACSEL(string macro)
        {
            string resStr = string.Empty;

            string tempStr = string.Empty;
            tempStr = this.Repo.GetAddressByMacroDefinition(macro);
            if (!string.IsNullOrEmpty(tempStr))
            {
                resStr = "(uint32*)" + tempStr.ToUpper().Replace("X", "x");
            }

            return resStr;
        }

        protected string GetpICDma(string macro)
        {
            string resStr = string.Empty;

            string tempStr = string.Empty;
            tempStr = this.Repo.GetAddressByMacroDefinition(macro);
            if (!string.IsNullOrEmpty(tempStr))
            {
                resStr = "(uint16*)" + tempStr.ToUpper().Replace("X", "x");
            }

            return resStr;
        }

        protected string GetpDmaRegs(string macro)
        {
            string resStr = string.Empty;

            string tempStr = string.Empty;
            tempStr = this.Repo.GetAddressByMacroDefinition(macro);
            if (!string.IsNullOrEmpty(tempStr))
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                resStr = string.Format("(Spi{0}_SDMAChRegType*)", BasicConfiguration.ToInstanceValue(AppendType.NameWithoutIndexAndImpl)) + tempStr.ToUpper().Replace("X", "x");
            }

            return resStr;
        }

        /// <summary>
        /// Same address normalisation without a cast; used for the peripheral data-register address
        /// in ulRegAddress.
        /// </summary>
        protected string GetValuepDmaRegs(string macro)
        {
            string resStr = string.Empty;

            string tempStr = string.Empty;
            tempStr = this.Repo.GetAddressByMacroDefinition(macro);
            if (!string.IsNullOrEmpty(tempStr))
            {
                resStr = tempStr.ToUpper().Replace("X", "x");
            }

            return resStr;
        }

        [IntermediateItem(5890, DBPath = @"Spi_GaaChannelConfig")]
        protected BaseIntermediateItem ComputeSpiGaaChannelConfig()
        {
            // Builds one Spi_ChannelConfigType entry per channel of each driver, with channels
            // sorted by SpiChannelId. SpiChannelBuffersAllowed selects which buffer members
            // appear: 0 gives only the internal-buffer pointers, 1 only pEBData, and 2 both.
            int index = 0;
            int mspiRamIndex = 0;
            int resInt = 0;
            long channelBuffersAllowed = 0;
            string[] resStrArray = new string[2];
            BaseIntermediateItem item = null;
            IList<Container> containerChannel = null;
            BaseIntermediateItem subItem = null;
            string getChType = string.Empty;
            bool isConfiguredHSPI = false;
            // ramOffset (space used per MSPI unit) and mspiRamStart (job id → channel id → Tx/Rx
            // offsets) are created once and passed by ref. The fixed-buffer layout from
            // GetpTxRxBufferInfo is therefore shared by all channels of all drivers.
            Dictionary<string, long> ramOffset = new Dictionary<string, long>();
            Dictionary<string, Dictionary<long, Dictionary<string, long>>> mspiRamStart = new Dictionary<string, Dictionary<long, Dictionary<string, long>>>();

            BaseIntermediateItem mainItem = new BaseIntermediateItem("Spi_GaaChannelConfig", string.Empty);

            IList<Container> containerdriver = new List<Container>();
            channelBuffersAllowed = this.Utils.ParseParameterValue<long>("SpiChannelBuffersAllowed");

            containerdriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");

            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            foreach (Container childCon in containerdriver)
            {
                item = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaChannelConfig"), "Spi_ChannelConfigType");

                containerChannel = new List<Container>();
                containerChannel = childCon.GetChildsByDefName("SpiChannel")
                        .OrderBy(x => this.Utils.GetValueOfParam<long>(x, "SpiChannelId")).ToList();
                // Reset per driver: index is the running offset into the common channel buffer,
                // mspiRamIndex the running offset into the HSPI buffer, and resInt the next EB
                // data slot.
                resInt = 0;
                index = 0;
                mspiRamIndex = 0;
                foreach (Container channelCon in containerChannel)
                {
                    subItem = new BaseIntermediateItem(channelCon.ShortName, string.Empty);

                    // computing   ucDataWidth
                    subItem.AddChild(new BaseIntermediateItem("ucDataWidth", string.Format("0x{0:X2}U", this.Utils.GetValueOfParam<long>(channelCon, "SpiDataWidth"))));

                    // computing   ucByteSize
                    subItem.AddChild(new BaseIntermediateItem("ucByteSize", this.GetucByteSize(channelCon)));

                    // computing   enTransferStart
                    subItem.AddChild(new BaseIntermediateItem("enTransferStart", this.GetenTransferStart(channelCon)));

                    // computing   ulDefaultData 		
                    subItem.AddChild(new BaseIntermediateItem("ulDefaultData", string.Format("0x{0:X8}UL", this.Utils.GetValueOfParam<long>(channelCon, "SpiDefaultData"))));

                    // computing   enChannelBufferType
                    subItem.AddChild(new BaseIntermediateItem("enChannelBufferType", this.ComputeChannelBufferType(channelCon)));

                    // computing   usNoOfBuffers
                    subItem.AddChild(new BaseIntermediateItem("usNoOfBuffers", this.GetusNoOfBuffers(channelCon)));

                    if ((0 == channelBuffersAllowed) || (2 == channelBuffersAllowed))
                    {
                        isConfiguredHSPI = CheckChannelAssignedHSPI(channelCon);
                        // HSPI channels advance their own offset counter, so offsets in
                        // Spi<name>_GaaHSPIChannelBuffer and Spi<name>_GaaChannelBuffer grow
                        // independently.
                        if (true == isConfiguredHSPI)
                        {
                            resStrArray = this.GetpTxRxBufferInfo(channelCon, ref mspiRamIndex, ref mspiRamStart, ref ramOffset, isConfiguredHSPI);
                        }
                        else
                        {
                            resStrArray = this.GetpTxRxBufferInfo(channelCon, ref index, ref mspiRamStart, ref ramOffset, isConfiguredHSPI);
                        }

                        // computing    pTxBuffer
                        subItem.AddChild(new BaseIntermediateItem("pTxBuffer", resStrArray[0]));

                        // computing    pRxBuffer
                        subItem.AddChild(new BaseIntermediateItem("pRxBuffer", resStrArray[1]));
                    }
                    else
                    {
                        // nout
                    }

                    getChType = this.Utils.GetValueOfParam<string>(channelCon, "SpiChannelType");
                    if ((1 == channelBuffersAllowed) || (2 == channelBuffersAllowed))
                    {
                        // EB channels get consecutive slots of Spi<name>_GaaEBData in channel-id
                        // order; IB channels get NULL_PTR.
                        if (getChType.Equals("EB"))
                        {
                            subItem.AddChild(new BaseIntermediateItem("pEBData", string.Format("&Spi{0}_GaaEBData[{1}]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl), resInt)));
                            resInt = resInt + 1;
                        }
                        else
                        {
                            // computing    pEBData
                            subItem.AddChild(new BaseIntermediateItem("pEBData", "NULL_PTR"));
                        }
                    }
                    else
                    {
                        // nout
                    }

                    item.AddChild(subItem);
                }

                mainItem.AddChild(item);
            }

            return mainItem;
        }

        protected string GetenTransferStart(Container channelCon)
        {
            string result = string.Empty;
            string tempStr = string.Empty;
            tempStr = this.Utils.GetValueOfParam<string>(channelCon, "SpiTransferStart");
            // Only the exact value LSB selects LSB-first transfer; anything else is MSB-first.
            result = tempStr.Equals("LSB") ? "SPI_TRANSFER_START_LSB" : "SPI_TRANSFER_START_MSB";
            return result;
        }

        protected string GetMSPIpRAM(int hwUnitIdx)
        {
            string result = string.Empty;
            // Resolves the CTL0 register macro of MSPI unit hwUnitIdx and normalises its address
            // like the DMA pointer helpers. GetpTxRxBufferInfo removes a UL suffix before parsing
            // this text as hex.
            string csCtl = string.Format("ELMEREX_MSPI{0}CTL0", hwUnitIdx);
			// IES Checker 2.0 suppress "String Concat Based Operations on variables are not allowed."
            result = this.Repo.GetAddressByMacroDefinition(csCtl).ToUpper().Replace("X", "x");
            return result;
        }

        /// <summary>
        /// Returns the Tx and Rx buffer pointer text for one channel and advances currOffset. It
        /// first lays out, once per job, the fixed-buffer RAM of MSPI units. It then places the
        /// channel at its fixed MSPI address or at the running offset of the common or HSPI buffer.
        /// EB channels get NULL_PTR for both and leave the offset unchanged.
        /// </summary>
        protected virtual string[] GetpTxRxBufferInfo(Container channelCon, ref int currOffset, ref Dictionary<string, Dictionary<long, Dictionary<string, long>>> mspiRamStart, ref Dictionary<string, long> ramOffset, bool isChannelAsnHSPI)
        {
            int JRatio = 0;
            int index = 0;
            long jobId = 0;
            string res = string.Empty;
            string[] returnValues = new string[] { string.Empty, string.Empty };
            long offset = 0;
            long channelID = 0;
            long numBuf = 0;
            long dataWidth = 0;
            string hwUnit = string.Empty;
            string channelType = string.Empty;
            string unitNumberPattern = "(\\d+)(?!.*\\d$)";
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            string instanceName = config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl);

            // IES Checker 2.0 suppress "Declaration of 'jobList' is not obscured."
            List<Container> jobList = this.Repo.GetContainersByDefName("Spi", "SpiJob").ToList();
            Container getCon;
            string memModeSelect;
            foreach (Container item1 in jobList)
            {
                List<Container> list1 = new List<Container>();
                var item = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(item1, "SpiDeviceAssignment"));

                jobId = this.Utils.GetValueOfParam<long>(item1, "SpiJobId");
                hwUnit = this.Utils.GetValueOfParam<string>(item, "SpiHwUnit");
                getCon = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(item1, "SpiMemoryModeAssignment"));
                memModeSelect = this.Utils.GetValueOfParam<string>(getCon, "SpiMemoryModeSelection");
                if (hwUnit.Contains("MSPI"))
                {
                    // ramOffset[hwUnit] is the next free position in that MSPI unit's RAM. It
                    // starts at 0 and is shared by all jobs on the unit.
                    if (!ramOffset.ContainsKey(hwUnit))
                    {
                        ramOffset.Add(hwUnit, 0);
                    }
                    else
                    {
                        // nout
                    }

                    list1 = item1.GetChildsByDefName("SpiChannelList").ToList();
                    // Only jobs in FIXED_BUFFER_MEMORY_MODE get RAM slots. For each channel of
                    // such a job, Tx takes the current offset and Rx the next one, each area
                    // rounded to 4 with AlignNumber. For example, an 8-bit channel with 6 buffers
                    // takes 1 × 6 = 6 per side before rounding.
                    if ((!mspiRamStart.ContainsKey(jobId.ToString())) && (memModeSelect.Equals("FIXED_BUFFER_MEMORY_MODE")))
                    {
                        mspiRamStart.Add(jobId.ToString(), new Dictionary<long, Dictionary<string, long>>());
                        foreach (Container item2 in list1)
                        {
                            Container getChannelCon = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(item2, "SpiChannelAssignment"));
                            Dictionary<string, long> hashDic = new Dictionary<string, long>();

                            channelID = this.Utils.GetValueOfParam<long>(getChannelCon, "SpiChannelId");    
                            numBuf = this.Utils.GetValueOfParam<long>(getChannelCon, "SpiIbNBuffers");    
                            dataWidth = this.Utils.GetValueOfParam<long>(getChannelCon, "SpiDataWidth");    
                            if (16 < dataWidth)
                            {
                                JRatio = 4;
                            }
                            else if (8 < dataWidth)
                            {
                                JRatio = 2;
                            }
                            else
                            {
                                JRatio = 1;
                            }

                            if (!mspiRamStart[jobId.ToString()].ContainsKey(channelID))
                            {
                                hashDic.Add("Tx", 0);
                                hashDic.Add("Rx", 0);
                                mspiRamStart[jobId.ToString()].Add(channelID, hashDic);
                            }

                            mspiRamStart[jobId.ToString()][channelID]["Tx"] = ramOffset[hwUnit];
                            ramOffset[hwUnit] += this.Utils.AlignNumber((int)(JRatio * numBuf), 4);
                            mspiRamStart[jobId.ToString()][channelID]["Rx"] = ramOffset[hwUnit];
                            ramOffset[hwUnit] += this.Utils.AlignNumber((int)(JRatio * numBuf), 4);
                        }
                    }
                }
            }

            channelType = this.Utils.GetValueOfParam<string>(channelCon, "SpiChannelType");
            channelID = this.Utils.GetValueOfParam<long>(channelCon, "SpiChannelId");
            numBuf = this.Utils.GetValueOfParam<long>(channelCon, "SpiIbNBuffers");
            dataWidth = this.Utils.GetValueOfParam<long>(channelCon, "SpiDataWidth");
            // offset starts from the caller's counter and is written back at the end, so
            // consecutive calls lay their channels one after another.
            offset = currOffset;

            if (true == channelType.Equals("IB"))
            {
                if (isChannelAsnHSPI == false)
                {
                    // For the common buffer, the start is aligned to the element size: 4 above 16
                    // bits, 2 above 8 bits, and no alignment for 8 bits or less.
                    if (16 < dataWidth)
                    {
                        offset = this.Utils.AlignNumber((int)offset, 4);
                        JRatio = 4;
                    }
                    else if (8 < dataWidth)
                    {
                        offset = this.Utils.AlignNumber((int)offset, 2);
                        JRatio = 2;
                    }
                    else
                    {
                        JRatio = 1;
                    }

                    Container jobIdCon = null;
                    // Finds the job whose channel list references this channel; when several do,
                    // the last one in the module's job list wins. That job's memory mode and HW
                    // unit decide where the buffers go.
                    foreach (Container job in jobList)
                    {
                        var channelLists = job.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("SpiChannelList"));
                        foreach (Container channelList in channelLists)
                        {
                            var tempValue = this.Utils.GetValueOfReference(channelList, "SpiChannelAssignment");
                            if (tempValue == channelCon.Path)
                            {
                                jobIdCon = job;
                            }
                        }
                    }

                    string jobMemoryMode = this.Utils.GetValueOfParam<string>(this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobIdCon, "SpiMemoryModeAssignment")), "SpiMemoryModeSelection");
                    string jobHwUnit = this.Utils.GetValueOfParam<string>(this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobIdCon, "SpiDeviceAssignment")), "SpiHwUnit");
                    string tempId = this.Utils.GetValueOfParam<long>(jobIdCon, "SpiJobId").ToString();

                    // index is the last digit run of the job's unit name (MSPI3 gives 3) and picks
                    // that unit's CTL0 macro.
                    int.TryParse(Regex.Match(jobHwUnit, unitNumberPattern).Groups[1].Value, out index);
                    if (jobHwUnit.Contains("MSPI"))
                    {
                        if (jobMemoryMode.Equals("FIXED_BUFFER_MEMORY_MODE"))
                        {
                            // Fixed-buffer MSPI channels point into the unit's RAM at the CTL0
                            // address + 0x1000 (4096) + the recorded Tx or Rx offset, printed as
                            // eight hex digits with UL. For example, CTL0 at 0x2000 and a Tx
                            // offset of 0x10 give 0x00003010UL. The running offset is not advanced
                            // for these channels.
                            res = GetMSPIpRAM(index);
                            int baseAddr = System.Convert.ToInt32("0x1000", 16);
                            int val1 = System.Convert.ToInt32(res.Replace("UL", string.Empty), 16);
                            int val2 = System.Convert.ToInt32(string.Format("0x{0:X2}", mspiRamStart[tempId][channelID]["Tx"]), 16);
                            int val3 = System.Convert.ToInt32(string.Format("0x{0:X2}", mspiRamStart[tempId][channelID]["Rx"]), 16);

                            int ramptrTx = val1 + baseAddr + val2;
                            string strResult1 = string.Format("0x{0:X8}UL", ramptrTx);
                            int ramptrRx = val1 + baseAddr + val3;
                            string strResult2 = string.Format("0x{0:X8}UL", ramptrRx);
							// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                            returnValues[0] = string.Format("(volatile Spi{0}_DataBufferType*){1}", instanceName, strResult1);
							// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                            returnValues[1] = string.Format("(volatile Spi{0}_DataBufferType*){1}", instanceName, strResult2);
                        }
                        else
                        {
							// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                            returnValues[0] = string.Format("(volatile Spi{0}_DataBufferType*)Spi{1}_GaaChannelBuffer + {2}U", instanceName, instanceName, offset);
                            // Tx occupies element size × buffer count positions, and Rx starts
                            // right after it. For example, at offset 8 a 16-bit channel with 4
                            // buffers puts Tx at 8U and Rx at 16U, and the next channel starts
                            // from 24.
                            offset += JRatio * numBuf;
							// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                            returnValues[1] = string.Format("(volatile Spi{0}_DataBufferType*)Spi{1}_GaaChannelBuffer + {2}U", instanceName, instanceName, offset);
                            offset += JRatio * numBuf;
                        }
                    }
                    else if (jobHwUnit.Contains("CSIH"))
                    {
						// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                        returnValues[0] = string.Format("(volatile Spi{0}_DataBufferType*)Spi{1}_GaaChannelBuffer + {2}U", instanceName, instanceName, offset);
                        // CSIH channels use the same common-buffer layout. A job unit that is
                        // neither MSPI nor CSIH leaves both pointers as empty strings and does not
                        // move the offset.
                        offset += JRatio * numBuf;
						// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                        returnValues[1] = string.Format("(volatile Spi{0}_DataBufferType*)Spi{1}_GaaChannelBuffer + {2}U", instanceName, instanceName, offset);
                        offset += JRatio * numBuf;
                    }
                    else
                    {
                        //nout
                    }
                }
                else
                {
                    // HSPI channels use their own buffer, with Tx and Rx each starting on a
                    // multiple of 8 via AlignNumber. ComputeGetMaxHSPIChannelBufferSize sums the
                    // same layout.
                    if (16 < dataWidth)
                    {
                        JRatio = 4;
                    }
                    else if (8 < dataWidth)
                    {
                        JRatio = 2;
                    }
                    else
                    {
                        JRatio = 1;
                    }

                    offset = this.Utils.AlignNumber((int)offset, 8);
                    returnValues[0] = string.Format("(volatile Spi{0}_DataBufferType*)Spi{1}_GaaHSPIChannelBuffer + {2}U", instanceName, instanceName, offset);
                    offset += JRatio * numBuf;
                    offset = this.Utils.AlignNumber((int)offset, 8);
                    returnValues[1] = string.Format("(volatile Spi{0}_DataBufferType*)Spi{1}_GaaHSPIChannelBuffer + {2}U", instanceName, instanceName, offset);
                    offset += JRatio * numBuf;
                }
            }
            else
            {
                returnValues[0] = "NULL_PTR";
                returnValues[1] = "NULL_PTR";
            }

            // Written back through ref so that the caller's counter continues from here for the
            // next channel.
            currOffset = (int)offset;
            return returnValues;
        }

        protected virtual string GetucByteSize(Container channelCon)
        {
            int dataWidthfactor = 0;
            long dataWidth = 0;
            string res = string.Empty;

            // Bytes per data element: 4 above 16 bits, 2 above 8 bits and 1 otherwise, so a width
            // of 12 gives 0x02U.
            dataWidth = this.Utils.GetValueOfParam<long>(channelCon, "SpiDataWidth");
            if (16 < dataWidth)
            {
                dataWidthfactor = 4;
            }
            else if (8 < dataWidth)
            {
                dataWidthfactor = 2;
            }
            else
            {
                dataWidthfactor = 1;
            }

			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            res = string.Format("0x{0:X2}U", dataWidthfactor);

            return res;
        }

        protected string ComputeChannelBufferType(Container channelCon)
        {
            string result = string.Empty;
            string readType = string.Empty;
            // Anything other than exactly IB is treated as an external buffer.
            readType = this.Utils.GetValueOfParam<string>(channelCon, "SpiChannelType");
            result = readType.Equals("IB") ? "SPI_BUFFER_TYPE_IB" : "SPI_BUFFER_TYPE_EB";
            return result;
        }

        protected string GetusNoOfBuffers(Container channelCon)
        {
            long val = 0;
            string result = string.Empty;
            string readVal = string.Empty;
            // IB channels report SpiIbNBuffers and all others SpiEbMaxLength, as a four-digit hex
            // literal; 10 gives 0x000AU.
            readVal = this.Utils.GetValueOfParam<string>(channelCon, "SpiChannelType");
            val = this.Utils.GetValueOfParam<long>(channelCon, readVal.Equals("IB") ? "SpiIbNBuffers" : "SpiEbMaxLength");
			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            result = string.Format("0x{0:X4}U", val);
            return result;
        }

        /// <summary>
        /// Create Job 
        /// </summary>
        [IntermediateItem(6703, DBPath = @"Spi_GaaJobConfig")]
        protected BaseIntermediateItem ComputeSpiGaaJobConfig()
        {
            // Builds one Spi_JobConfigType entry per job of each driver, with jobs sorted by
            // SpiJobId. resIndex is the driver position used to look up hwUnitDbMap, intExtDevList
            // and dmaDbMap. indexGet is the job's position, which matches Spi_GaaChannelList<n>
            // from ComputeSpiGaaChannelList.
            long levelDelivered = 0;
            int resIndex = 0;
            int indexH = 0;
            bool isDmaMode = false;
            string jobString = string.Empty;
            string hwUnitValue = string.Empty;
            string tempStr = string.Empty;
            BaseIntermediateItem item = null;
            IList<Container> containerJobList = null;
            BaseIntermediateItem mainItem = null;
            BaseIntermediateItem jobItem = new BaseIntermediateItem("Spi_GaaJobConfig", string.Empty);
            IList<Container> containerDriver = new List<Container>();
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();

            string[] strP;
            int indexGet = 0;

            levelDelivered = this.Utils.ParseParameterValue<long>("SpiLevelDelivered");

            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");
            // Reads the stored SPI_CS_VIA_GPIO_CONFIGURED value from Interdata, so that item must
            // be available before this runs. When it is STD_ON, every job gets the port register,
            // pin mask, clock-to-CS count and polarity members.
            string resCStypeViaPEC = Interdata.GetStringDataByPath("SPI_CS_VIA_GPIO_CONFIGURED");
            foreach (Container driverCon in containerDriver)
            {
                mainItem = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaJobConfig"), "Spi_JobConfigType");

                containerJobList = new List<Container>();
                containerJobList = driverCon.GetChildsByDefName("SpiJob")
                                 .OrderBy(x => this.Utils.GetValueOfParam<long>(x, "SpiJobId")).ToList();
                indexGet = 0;
                foreach (Container jobCon in containerJobList)
                {
                    Container deviceAssignmentCon = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment"));
                    hwUnitValue = this.Utils.GetValueOfParam<string>(this.Repo.GetContainerByShortNamePath("Spi", deviceAssignmentCon.Path), "SpiHwUnit");

                    item = new BaseIntermediateItem(jobCon.ShortName, jobCon.Path);
                    item.AddChild(new BaseIntermediateItem("ucNoOfChannels", this.GetucNoOfChannels(jobCon)));

                    // computing usCSInfo
                    item.AddChild(new BaseIntermediateItem("usCSInfo", this.GetGaaJobusCSInfo(jobCon)));

                    // computing pChannelList
                    item.AddChild(new BaseIntermediateItem("pChannelList", string.Format("&Spi{0}_GaaChannelList{1}[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl), indexGet)));

                    // The notification and priority members are added only when SpiLevelDelivered
                    // is not 0.
                    if (!levelDelivered.Equals(0L))
                    {
                        jobString = this.Utils.GetValueOfParam<string>(jobCon, "SpiJobEndNotification");
                        if (StringUtils.IsNullPointer(jobString))
                        {
                            item.AddChild(new BaseIntermediateItem("pJobEndNotification", "NULL_PTR"));
                        }
                        else
                        {
							// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                            item.AddChild(new BaseIntermediateItem("pJobEndNotification", string.Format("&{0}", jobString)));
                        }
                    }
                    else
                    {
                        //nout
                    }

                    if (!levelDelivered.Equals(0L))
                    {
						// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                        item.AddChild(new BaseIntermediateItem("ucJobPriority", string.Format("0x{0:X2}U", this.Utils.GetValueOfParam<long>(jobCon, "SpiJobPriority"))));
                    }
                    else
                    {
                        //nout
                    }

                    // computing  ucHWUnitIndex   
                    item.AddChild(new BaseIntermediateItem("ucHWUnitIndex", this.GetucHWUnitIndex(jobCon, resIndex)));

                    // computing   enCSType
                    item.AddChild(new BaseIntermediateItem("enCSType", this.GetenCSType(jobCon)));

                    if (true == resCStypeViaPEC.Equals("STD_ON"))
                    {
                        strP = new string[2];
                        // computing   pPSRReg &ulPortPinMask
                        strP = this.GetpPSRRegulPortPinMask(jobCon);
                        item.AddChild(new BaseIntermediateItem("pPSRReg", strP[0]));
                        item.AddChild(new BaseIntermediateItem("ulPortPinMask", strP[1]));

                        // computing  ulClk2CsCount
                        item.AddChild(new BaseIntermediateItem("ulClk2CsCount", this.GetulClk2CsCount(jobCon)));

                        // computing  blCsPolarity
                        item.AddChild(new BaseIntermediateItem("blCsPolarity", this.GetblCsPolarity(jobCon)));
                    }
                    else
                    {
                        //nout
                    }

                    // computing  blChannelPropertySame
                    item.AddChild(new BaseIntermediateItem("blChannelPropertySame", this.GetblChannelPropertySame(jobCon)));

                    isDmaMode = this.Utils.ParseParameterValue<bool>("SpiDmaMode");
                    if (isDmaMode)
                    {
                        string[] strp;
                        // computing  ucTxRxDmaIndex
                        strp = new string[2];
                        strp = GetucTxRxDmaIndex(jobCon, resIndex);
                        item.AddChild(new BaseIntermediateItem("ucTxDmaIndex", strp[0]));
                        item.AddChild(new BaseIntermediateItem("ucRxDmaIndex", strp[1]));
                    }
                    else
                    {
                        //nout
                    }

                    // indexH is the device's position among the driver's external devices, from
                    // CreateHwUnitDbMap. The lookup runs for every job, so the device's SpiHwUnit
                    // must contain CSIH, HSPI or MSPI to have an entry. CSIH and HSPI devices use
                    // indexH, while MSPI entries use indexGet, the job position.
                    indexH = this.intExtDevList[resIndex.ToString()][deviceAssignmentCon.ShortName];
                    if (hwUnitValue.Contains("CSIH"))
                    {
						// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                        item.AddChild(new BaseIntermediateItem("pHWDevConfig", string.Format("&Spi{0}_GaaCSIHDeviceConfig[{1}]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl), indexH)));
                    }
                    else if (hwUnitValue.Contains("HSPI"))
                    {
						// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                        item.AddChild(new BaseIntermediateItem("pHWDevConfig", string.Format("&Spi{0}_GaaHSPIDeviceConfig[{1}]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl), indexH)));
                    }
                    else
                    {
						// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                        item.AddChild(new BaseIntermediateItem("pHWDevConfig", string.Format("&Spi{0}_GaaMSPIDeviceConfig[{1}]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl), indexGet)));
                    }

                    indexGet = indexGet + 1;
                    mainItem.AddChild(item);
                }

                jobItem.AddChild(mainItem);
                resIndex = resIndex + 1;
            }

            return jobItem;
        }

        /// <summary>
        /// Encodes chip-select information as a 16-bit hex literal. With peripheral-engine chip
        /// select, a CSIH master starts from 255 and clears each selected pin's bit, a CSIH slave
        /// gives 254, an MSPI master sets each selected pin's bit, and an MSPI slave gives 0. Other
        /// selections give 254 for CSIH and 1 for MSPI. Other units and an empty selection give 0.
        /// </summary>
        protected string GetGaaJobusCSInfo(Container jobCon)
        {
            int csValue = 0;
            int portPin = 0;
            int portPinValue = 0;
            int portPinFill = 0;
            Container contDevice = new Container();
            bool isMaster = false;
            bool res = false;
            string result = string.Empty;
            string hwUnitValue = string.Empty;
            string portPinRegExp = "(\\d+)(?!.*\\d$)";
            string csSelection = string.Empty;
            string deviceAss = string.Empty;
            IList<ItemValue> portPinSelectcList = new List<ItemValue>();

            deviceAss = this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
            contDevice = this.Repo.GetContainerByShortNamePath("Spi", deviceAss);
            hwUnitValue = this.Utils.GetValueOfParam<string>(contDevice, "SpiHwUnit");            
            csSelection = this.Utils.GetValueOfParam<string>(contDevice, "SpiCsSelection");
            if (!string.IsNullOrEmpty(csSelection))
            {
                if (csSelection.Equals("CS_VIA_PERIPHERAL_ENGINE"))
                {
                    if (hwUnitValue.Contains("CSIH"))
                    {
                        isMaster = this.Utils.GetValueOfParam<bool>(contDevice, "SpiMasterMode");
                        if (isMaster)
                        {
                            portPin = 255; // 8 bit value
                            portPinSelectcList = jobCon.GetParameterValues("SpiPortPinSelect");                            
                            foreach (ItemValue itemValue in portPinSelectcList)
                            {
                                // The pin number is the last digit run of each SpiPortPinSelect
                                // value. For example, pins 0 and 2 give 255 & ~1 & ~4 = 250,
                                // printed as 0x00FAU.
                                res = int.TryParse(Regex.Match(itemValue.Value<string>(), portPinRegExp).Groups[1].Value, out portPinValue);
                                if (res)
                                {
                                    portPin &= ~(1 << portPinValue);
                                }
                                else
                                {
                                    //nout
                                }
                            }
                        }
                        else
                        {
                            portPin = 254;
                        }

                        csValue = portPin;
                    }
                    else if (hwUnitValue.Contains("MSPI"))
                    {
                        isMaster = this.Utils.GetValueOfParam<bool>(contDevice, "SpiMasterMode");
                        if (isMaster)
                        {
                            portPinFill = 0;
                            portPinSelectcList = jobCon.GetParameterValues("SpiPortPinSelect");
                            foreach (ItemValue itemValue in portPinSelectcList)
                            {
                                // For example, pins 1 and 3 give 2 | 8 = 10, printed as 0x000AU.
                                // Values without digits are skipped.
                                res = int.TryParse(Regex.Match(itemValue.Value<string>(), portPinRegExp).Groups[1].Value, out portPinValue);
                                if (res)
                                {
                                    portPinFill = portPinFill | (1 << portPinValue);
                                }
                                else
                                {
                                    ////nout
                                }
                            }
                        }
                        else
                        {
                            portPinFill = 0;
                        }

                        csValue = portPinFill;
                    }
                    else
                    {
                        csValue = 0;
                    }                  
                }
                else
                {
                    if (hwUnitValue.Contains("CSIH"))
                    {
                        csValue = 254;
                    }
                    else if (hwUnitValue.Contains("MSPI"))
                    {
                        csValue = 1;
                    }
                    else
                    {
                        csValue = 0;
                    }
                }
            }
            else
            {
                //// Nouse
            }

			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            result = string.Format("0x{0:X4}U", csValue);
            return result;
        }

        /// <summary>
        /// Returns the Index of the job's Tx and Rx DMA channels from the driver's dmaDbMap, or
        /// SPI_INVALID_DMAUNIT for a side with no match. Matching uses Hashtable.ContainsValue, so
        /// an entry matches when any of its stored values equals the searched string.
        /// </summary>
        protected virtual string[] GetucTxRxDmaIndex(Container jobCon, int cfgIdx)
        {
            Container intCon = null;
            string res = string.Empty;
            string hwName = string.Empty;
            string hwUnitValue = string.Empty;
            string getShortName = string.Empty;
            Container devConCon = null;
            string[] strP = new string[] { "SPI_INVALID_DMAUNIT", "SPI_INVALID_DMAUNIT" };

            getShortName = this.Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
            devConCon = this.Repo.GetContainerByShortNamePath("Spi", getShortName);
            hwUnitValue = this.Utils.GetValueOfParam<string>(devConCon, "SpiHwUnit");

            intCon = this.Repo.GetContainerByShortNamePath("Spi", this.Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));

            res = this.Utils.GetValueOfParam<string>(intCon, "SpiMemoryModeSelection");
            hwName = this.Utils.GetValueOfParam<string>(intCon, "SpiHwUnitSelection");
            if (true == hwUnitValue.Contains("MSPI"))
            {
                foreach (var keyHash in dmaDbMap[cfgIdx.ToString()])
                {
                    // For MSPI, the search string is the memory mode's SpiHwUnitSelection, and
                    // jobs in FIXED_BUFFER_MEMORY_MODE get no DMA index. When several entries
                    // match one side, the last in sorted key order wins.
                    if (keyHash.Value.ContainsValue(hwName) && (!res.Equals("FIXED_BUFFER_MEMORY_MODE")))
                    {
                        if (keyHash.Value.ContainsValue("SpiTxDmaChannel"))
                        {
                            strP[0] = string.Format("0x{0:X2}U", keyHash.Value["Index"]);
                        }
                        else
                        {
                            strP[1] = string.Format("0x{0:X2}U", keyHash.Value["Index"]);
                        }
                    }
                    else
                    {
                        //nout
                    }
                }
            }
            else if (hwUnitValue.Contains("CSIH"))
            {
                foreach (var keyHash in dmaDbMap[cfgIdx.ToString()])
                {
                    // For CSIH, the device's own SpiHwUnit string is searched for, with the same
                    // last-match-wins rule.
                    if (keyHash.Value.ContainsValue(hwUnitValue))
                    {
                        if (keyHash.Value.ContainsValue("SpiTxDmaChannel"))
                        {
                            strP[0] = string.Format("0x{0:X2}U", keyHash.Value["Index"]);
                        }
                        else
                        {
                            strP[1] = string.Format("0x{0:X2}U", keyHash.Value["Index"]);
                        }
                    }
                    else
                    {
                        //nout
                    }
                }
            }
            else
            {
                ////nout
            }

            return strP;
        }

        protected string GetucNoOfChannels(Container jobCon)
        {
            string result = string.Empty;
            IList<Container> contList = new List<Container>();
            // Number of SpiChannelList children of the job, as a two-digit hex literal.
            contList = jobCon.GetChildsByDefName("SpiChannelList");
			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            result = string.Format("0x{0:X2}U", contList.Count);
            return result;
        }

        /// <summary>
        /// Create HW unit
        /// </summary>
        [IntermediateItem(7262, DBPath = @"Spi_GaaHWUnitInfo")]
        protected virtual BaseIntermediateItem ComputeSpiGaaHWUnitInfo() { return null; }

        protected string GetucMacroIndex(string hwUnit)
        {
            string result = string.Empty;
            // Classifies by substring, with MSPI as the fallback for any unit that contains
            // neither CSIH nor HSPI.
            if (hwUnit.Contains("CSIH"))
            {
                result = "SPI_MACRO_CSIH";
            }
            else if (hwUnit.Contains("HSPI"))
            {
                result = "SPI_MACRO_HSPI";
            }
            else
            {
                result = "SPI_MACRO_MSPI";
            }

            return result;
        }

        protected string GetucPhyUnitIndex(string hwUnit)
        {
            int hwUnitIndex = 0;
            string returnVal = string.Empty;
            string strPattern1 = @"(\d+)(?!.*\d$)";
            // Uses the last digit run of the unit name: MSPI12 gives 0x0CU, a name without digits
            // gives 0x00U, and an empty name gives an empty string.
            if (!string.IsNullOrEmpty(hwUnit))
            {
                int.TryParse(Regex.Match(hwUnit, strPattern1).Groups[1].Value, out hwUnitIndex);
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                returnVal = string.Format("0x{0:X2}U", hwUnitIndex);
            }
            else
            {
                //nout
            }

            return returnVal;
        }

        /// <summary>
        /// Create HW configuration
        /// </summary>
        [IntermediateItem(7424, DBPath = @"Spi_GaaHwConfig")]
        protected virtual BaseIntermediateItem ComputeSpiGaaHwConfig()
        {
            // Builds one hardware-family entry (CSIH, HSPI or MSPI) carrying its function-table
            // and physical-to-HW-unit pointers. uniqueHwUnits spans all drivers, so each family
            // appears once in the whole output, and a later driver gets only the families not yet
            // emitted.
            string tempStr = string.Empty;
            string hwUnitValue = string.Empty;
            List<string> uniqueHwUnits = new List<string>();
            BaseIntermediateItem item = null;
            BaseIntermediateItem subItem = null;
            BaseIntermediateItem mainItem = new BaseIntermediateItem("Spi_GaaHwConfig", string.Empty);

            // Maps each member name to the callback that renders it. Each callback receives the
            // unit key and decides only by family.
            Dictionary<string, CallBackStringString> valueList = new Dictionary<string, CallBackStringString>
                                                                 {
                                                                     { "pHwDepFunc", GetpHwDepFunc    },
                                                                     { "pPhyToHWUnit", GetpPhyToHWUnit },
                                                                 };

            foreach (var key in this.hwUnitDbMap)
            {
                item = new BaseIntermediateItem(string.Format("{0}", "Spi_GaaHwConfig"), "Spi_HwConfigType");
                foreach (KeyValuePair<string, int> unitElem in key.Value)
                {
                    // KeyValuePair.ToString gives text like [CSIH1, 1], which still contains the
                    // unit name, so the family test works on it.
                    hwUnitValue = GetValueHwUnit(unitElem.ToString());
                    if (true == uniqueHwUnits.Contains(hwUnitValue))
                    {
                        continue;
                    }

                    uniqueHwUnits.Add(hwUnitValue);

                    subItem = new BaseIntermediateItem(hwUnitValue, string.Empty);
                    foreach (KeyValuePair<string, CallBackStringString> valueElem in valueList)
                    {
                        tempStr = valueElem.Value(unitElem.Key);
                        subItem.AddChild(new BaseIntermediateItem(valueElem.Key, tempStr));
                    }

                    item.AddChild(subItem);
                }

                mainItem.AddChild(item);
            }

            return mainItem;
        }

        protected string GetValueHwUnit(string hwUnit)
        {
            string result = string.Empty;
            // Family by substring, with MSPI as the fallback; ComputeSpiGaaHwConfig uses the
            // result as its de-duplication key.
            if (hwUnit.Contains("CSIH"))
            {
                result = "CSIH";
            }
            else if (hwUnit.Contains("HSPI"))
            {
                result = "HSPI";
            }
            else
            {
                result = "MSPI";
            }

            return result;
        }

        protected string GetpHwDepFunc(string hw)
        {
            string result = string.Empty;
            // Selects the CSIH, HSPI or MSPI function table by substring, with MSPI as the
            // fallback, prefixed with the instance name.
            if (hw.Contains("CSIH"))
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result = string.Format("&Spi{0}_GstCSIXFunc", BasicConfiguration.ToInstanceValue(AppendType.NameWithoutIndexAndImpl));
            }
            else if (hw.Contains("HSPI"))
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result = string.Format("&Spi{0}_GstHSPIFunc", BasicConfiguration.ToInstanceValue(AppendType.NameWithoutIndexAndImpl));
            }
            else
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result = string.Format("&Spi{0}_GstMSPIFunc", BasicConfiguration.ToInstanceValue(AppendType.NameWithoutIndexAndImpl));
            }

            return result;
        }

        protected string GetpPhyToHWUnit(string hw)
        {
            string result = string.Empty;
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
            // Selects the family's physical-to-HW-unit array, pointing at its element [0], with
            // MSPI as the fallback.
            if (hw.Contains("CSIH"))
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result = string.Format("&Spi{0}_GaaCSIHToHWUnit[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl));
            }
            else if (hw.Contains("HSPI"))
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result = string.Format("&Spi{0}_GaaHSPIToHWUnit[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl));
            }
            else
            {
				// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
                result = string.Format("&Spi{0}_GaaMSPIToHWUnit[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl));
            }

            return result;
        }

        /// <summary>
        /// Create String Data driver
        /// </summary>
        [IntermediateItem(7737, DBPath = @"Spi_GaaConfiguration")]
        protected virtual BaseIntermediateItem ComputeSpiGaaConfiguration()
        {
            // Builds the top-level Spi_ConfigType entry per driver. Counts come from the driver's
            // containers, or from its position cfgIdx in hwUnitDbMap and dmaDbMap. Every table
            // pointer refers to element [0] of the shared array. The DMA members appear only when
            // SpiDmaMode is on.
            int cfgIdx = 0;
            bool isDmaMode = false;
            BaseIntermediateItem item = null;
            IList<Container> containerDriver = new List<Container>();

            BaseIntermediateItem finalItem = new BaseIntermediateItem("Spi_GaaConfiguration", "Spi_ConfigType");
            IBasicConfiguration config = ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();

            containerDriver = this.Repo.GetContainersByDefName("Spi", "SpiDriver");

            isDmaMode = this.Utils.ParseParameterValue<bool>("SpiDmaMode");
            foreach (Container driverCon in containerDriver)
            {
                item = new BaseIntermediateItem(string.Format("{0}", driverCon.ShortName), string.Empty);

                // computing ulStartOfDbToc
                item.AddChild(new BaseIntermediateItem("ulStartOfDbToc", this.GetulStartOfDbToc(driverCon)));

                // computing ucNoOfHWUnits
                item.AddChild(new BaseIntermediateItem("ucNoOfHWUnits", this.GetucNoOfHWUnits(cfgIdx)));

                // computing ucNoOfChannels
                item.AddChild(new BaseIntermediateItem("ucNoOfChannels", this.GetucNoOfChannelsElement(driverCon)));

                // computing usNoOfJobs
                item.AddChild(new BaseIntermediateItem("usNoOfJobs", this.GetusNoOfJobsElement(driverCon)));

                // computing ucNoOfSequences
                item.AddChild(new BaseIntermediateItem("ucNoOfSequences", this.GetucNoOfSequences(driverCon)));

                if (true == isDmaMode)
                {
                    // computing ucNoOfDMAChannels
                    item.AddChild(new BaseIntermediateItem("ucNoOfDMAChannels", this.GetucNoOfDMAChannels(cfgIdx)));
                }
                else
                {
                    //nout
                }

                // computing pHWUnitInfo
                item.AddChild(new BaseIntermediateItem("pHWUnitInfo", string.Format("&Spi{0}_GaaHWUnitInfo[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl))));

                // computing pChannelConfig
                item.AddChild(new BaseIntermediateItem("pChannelConfig", string.Format("&Spi{0}_GaaChannelConfig[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl))));

                // computing pJobConfig
                item.AddChild(new BaseIntermediateItem("pJobConfig", string.Format("&Spi{0}_GaaJobConfig[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl))));

                // computing pSequenceConfig
                item.AddChild(new BaseIntermediateItem("pSequenceConfig", string.Format("&Spi{0}_GaaSeqConfig[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl))));

                if (true == isDmaMode)
                {
                    // computing pDMAUnitInfo
                    item.AddChild(new BaseIntermediateItem("pDMAUnitInfo", string.Format("&Spi{0}_GaaDmaConfig[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl))));
                }
                else
                {
                    //nout
                }

                // computing ulTimeoutCount
                item.AddChild(new BaseIntermediateItem("ulTimeoutCount", this.GetulTimeoutCount(driverCon)));

                if (true == isDmaMode)
                {
                    // computing pDMAToHWUnit
                    item.AddChild(new BaseIntermediateItem("pDMAToHWUnit", string.Format("&Spi{0}_GaaDMAToHWUnit[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl))));
                }
                else
                {
                    //nout
                }

                // computing pHwConfig
                item.AddChild(new BaseIntermediateItem("pHwConfig", string.Format("&Spi{0}_GaaHwConfig[0]", config.ToInstanceValue(AppendType.NameWithoutIndexAndImpl))));
                finalItem.AddChild(item);
                cfgIdx = cfgIdx + 1;
            }

            return finalItem;
        }

        /// <summary>
        /// The timeout count is SpiTimeoutWaitingTime × clock frequency, truncated, with the
        /// frequency itself cut to a whole number first. For example, a time of 2.5 at frequency 80
        /// gives 200, printed as 0x000000C8UL. A zero waiting time yields 1.
        /// </summary>
        protected virtual string GetulTimeoutCount(Container driverCon)
        {
            double tempVal = 0.0;
            bool enableClk = false;
            double clkp = 0;
            long uldata = 0;
            string devClk = string.Empty;
            string strCalVal = string.Empty;
            Container con = null;

            enableClk = this.Utils.ParseParameterValue<bool>("SpiEnableClkImmediateValue");
            if (true == enableClk)
            {
                clkp = this.Utils.GetValueOfParam<long>(driverCon, "SpiClockFrequencyRefImmediateValue");
            }
            else
            {
                devClk = this.Utils.GetValueOfReference(driverCon, "SpiClockFrequencyRef");

                con = this.Repo.GetContainerByShortNamePath("Mcu", devClk);
                clkp = this.Utils.GetValueOfParam<double>(con, this.Repo.GetMacroLabelValue("ELMEREX_MCUREF"));
            }

            tempVal = this.Utils.ParseParameterValue<double>("SpiTimeoutWaitingTime");
            if (0 != tempVal)
            {
                uldata = (long)(tempVal * (long)clkp);
            }
            else
            {
                uldata = 1;
            }

			// IES Checker 2.0 suppress "String Concat Based Operations on variables are not allowed."
            strCalVal = string.Format("0x{0:X8}UL", uldata);

            return strCalVal;
        }

        protected string GetucNoOfDMAChannels(int cfgSetIdx)
        {
            // Counts the DMA channel names in the driver's map; the keys are already unique, so
            // Distinct leaves the count unchanged. Tx and Rx channels for two SpiDma children give
            // 0x04U. The driver must have a dmaDbMap entry, which exists only when it has SpiDma
            // children.
            string returnValue = string.Empty;
            int confCount = 0;
            List<string> dmaKeyList = new List<string>();
            foreach (KeyValuePair<string, Hashtable> item1 in dmaDbMap[cfgSetIdx.ToString()])
            {
                dmaKeyList.Add(item1.Key);
            }

            confCount = dmaKeyList.Distinct().Count();
			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            returnValue = string.Format("0x{0:X2}U", confCount);
            return returnValue;
        }

        protected string GetucNoOfSequences(Container driverCon)
        {
            string returnVal = string.Empty;
            // Sequence count as two hex digits; the job count below uses four digits and the
            // channel count two.
            int childCon = driverCon.GetChildsByDefName("SpiSequence").Count;
			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            returnVal = string.Format("0x{0:X2}U", childCon);
            return returnVal;
        }

        protected string GetusNoOfJobsElement(Container driverCon)
        {
            int childCon = 0;
            string returnVal = string.Empty;
            childCon = driverCon.GetChildsByDefName("SpiJob").Count;
			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            returnVal = string.Format("0x{0:X4}U", childCon);
            return returnVal;
        }

        protected string GetucNoOfChannelsElement(Container driverCon)
        {
            int childCon = 0;
            string returnVal = string.Empty;
            childCon = driverCon.GetChildsByDefName("SpiChannel").Count;
			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            returnVal = string.Format("0x{0:X2}U", childCon);
            return returnVal;
        }

        protected string GetucNoOfHWUnits(int cfgIdx)
        {
            string returnVal = string.Empty;
            int count = 0;
            // Number of distinct HW units the driver's jobs use, taken from hwUnitDbMap by driver
            // position.
            count = this.hwUnitDbMap[cfgIdx.ToString()].Count;
			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            returnVal = string.Format("0x{0:X2}U", count);
            return returnVal;
        }     

        protected string GetulStartOfDbToc(Container driverCon)
        {
            string resultCon = string.Empty;
			// IES Checker 2.0 suppress "Use of 'String.Format' with string constant argument."
            resultCon = string.Format("0x{0}UL", this.Repo.GetStartOfDbToc());
            return resultCon;
        }

        protected virtual int GetMaxUnit()
        {
            // Default of 0 for subclasses that do not override it; GetMaxChannel below does the
            // same for any unit.
            return 0;
        }

        protected virtual int GetMaxChannel(string hwUnit)
        {
            return 0;
        }

        /// <summary>
        /// Create configure demeters
        /// </summary>
        [IntermediateItem(8268, DBPath = @"/SPI_CONFIGURED")]
        protected virtual BaseIntermediateItem ComputeSpiConfigured()
        {
            // For each key of DemParamConfigured, looks up that reference in the current module. A
            // present, non-empty value makes the mapped macro name STD_ON, and anything else makes
            // it STD_OFF. DemParamConfigured must be assigned by a subclass, since this class
            // never sets it.
            BaseIntermediateItem item = new BaseIntermediateItem("SPI_CONFIGURED", string.Empty);
            string strValue = string.Empty;
            foreach (string str in this.DemParamConfigured.Keys)
            {
                ItemValue itemValue = this.Repo.GetReferenceValue(BasicConfiguration.ModuleName, str);
                if ((object)itemValue != null && (false == string.IsNullOrEmpty(itemValue.Value<string>())))
                {
                    item.AddChild(new BaseIntermediateItem(this.DemParamConfigured[str], "STD_ON"));
                }
                else
                {
                    item.AddChild(new BaseIntermediateItem(this.DemParamConfigured[str], "STD_OFF"));
                }
            }

            return item;
        }
        #endregion

        /// <summary>
        /// Callback shape that takes an integer index and returns generated text.
        /// </summary>
        protected delegate string CallBackIntString(int idx);
        /// <summary>
        /// Callback shape used by ComputeSpiGaaHwConfig: it takes a unit name and returns the text
        /// of one member.
        /// </summary>
        protected delegate string CallBackStringString(string str);
    }
}
