/*
 * Specializes the U2x port intermediate layer for one device family sold in two packages, tagged
 * "373" and "292". The constructor loads two tables per package: one maps each pin key to the
 * registers that pin lacks, and one maps each pin name to its available modes. Both overrides read
 * the configured device name from the repository's general Port container. They then pick the
 * matching package's table by checking that name against a fixed comma-separated device list.
 */
namespace Elmerex.Generator.PortU2x.U2A8.Intermediate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static Elmerex.Generator.PortCommon.MapName.Input;
    using Elmerex.Generator.PortCommon.Generation;
    using Elmerex.Generator.PortU2x.Common.Intermediate;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

    [ObjectFactory(Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG" , Variant = "U2x" , AutoSarVersion = "4.3.1" , Version = "1.0.0")]
    public partial class PortU2A8Intermediate : PortU2xIntermediate
    {
        #region "Member variables"

        #region"Dictionaries of registers that do not exist for a port pin in each package"

        /// <summary>
        /// Keys have the form register prefix, "P", group, "_", pin; values are register names
        /// joined by underscores.
        /// </summary>
        protected Dictionary<string,string> RegNotExistMap_373= null;
        protected Dictionary<string,string> RegNotExistMap_292= null;
        #endregion

        #region"Dictionaries to access modes for each port pin in each package"

        public readonly Dictionary<string,List<string>> portNameModeList_373 = null;
        public readonly Dictionary<string, List<string>> portNameModeList_292 = null;
        #endregion

        #endregion

        /// <summary>
        /// Fills the package tables from the device file.
        /// </summary>
        public PortU2A8Intermediate()
        {
            // Tables for both packages are loaded no matter which device is configured, because
            // the device name is only read at lookup time.
            RegNotExistMap_373 = ReadRegNotExistMap("373");
            portNameModeList_373 = ReadPortNameModeList("373");
            RegNotExistMap_292 = ReadRegNotExistMap("292");
            portNameModeList_292 = ReadPortNameModeList("292");
        }

        protected override Boolean IsRegisterExisted(string regName, int portGroup, int portPin, CommonData.PortGroupType portType)
        {
          string deviceName = Repo.GetContainerByDefName(PortMap.Port, PortMap.PortGeneral, 0).GetParameterValue(PortMap.PortDeviceName).Value<string>();
          Boolean retVal = true;
          // Example: group 10 and pin 3 give the prefix for the port type followed by "P10_3".
          String keyName= string.Format("{0}P{1}_{2}", CommonData.PortRegPrefix[portType], portGroup, portPin);
                    
          // Membership is a substring test on the comma-separated list, not an exact comparison
          // with one entry.
          if("R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA".Contains(deviceName))
          {
              if(RegNotExistMap_373.ContainsKey(keyName))
                { 
                    // A register counts as absent only if it exactly equals one
                    // underscore-separated name, so a value of "PMC_PIPC" marks "PIPC" absent but
                    // not "PM".
                    if( RegNotExistMap_373[keyName].Split(new char[] { '_' }).ToList().Where(x => x.Equals(regName)).Any())
                       { retVal = false; }
                }
          }
            else if("R7F702301EABG, R7F702301AFABG, R7F702301BFABG".Contains(deviceName))
          { 
             if(RegNotExistMap_292.ContainsKey(keyName))
                { 
                    if( RegNotExistMap_292[keyName].Split(new char[] { '_' }).ToList().Where(x => x.Equals(regName)).Any())
                       { retVal = false; }
                }
          }
                
          // Pins without an entry, and devices in neither list, default to true, meaning the
          // register exists.
          return retVal;
            
        }

       protected override List<string> GetPortPinModeList(string portGroupPin)
        {
          string deviceName = Repo.GetContainerByDefName(PortMap.Port, PortMap.PortGeneral, 0).GetParameterValue(PortMap.PortDeviceName).Value<string>();
          List<string> resultList  = null;
         
          if("R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA".Contains(deviceName))
            {
                // The indexer throws KeyNotFoundException if the pin name is missing from the
                // chosen table.
                resultList = portNameModeList_373[portGroupPin];
            }
            else if("R7F702301EABG, R7F702301AFABG, R7F702301BFABG".Contains(deviceName))
            {
                resultList = portNameModeList_292[portGroupPin];
            }
          
            // Null is returned when the device is in neither list.
            return resultList;
        }

    }
}
