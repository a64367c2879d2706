using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using static Elmerex.Generator.PortCommon.Generation.CommonData;
using static Elmerex.Generator.PortCommon.MapName.Input;
using Elmerex.Generator.PortU2x.Common.Intermediate;
using Elmerex.Generator.PortCommon.Generation.Utility;
namespace Elmerex.Generator.PortU2x.U2A16.Intermediate
{
    /// <summary>
    /// Port intermediate object class
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
            Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC",
            Variant = "U2x", Version = "1.0.0")]
    public partial class PortU2A16Intermediate : PortU2xIntermediate
    {
        #region Reg Not Exist Definition
        /// <summary>
        /// These maps start as null; the constructor fills them from the device file before
        /// IsRegisterExisted runs.
        /// </summary>
        protected Dictionary<string, string> RegNotExistMap_516 = null;
        protected Dictionary<string, string> RegNotExistMap_373 = null;
        protected Dictionary<string, string> RegNotExistMap_292 = null;
        #endregion

        /// <summary>
        /// mode available and pin available are both recorded in format ix_portnameMode and ix_mode_portnameMode
        /// portGroup:port group number
        /// portNameMode:port name and mode
        /// </summary>
        public readonly Dictionary<string, List<string>> portNameModeList_516;

        /// <summary>
        /// mode available and pin available are both recorded in format ix_portnameMode and ix_mode_portnameMode
        /// portGroup:port group number
        /// portNameMode:port name and mode
        /// </summary>
        public readonly Dictionary<string, List<string>> portNameModeList_373;

        /// <summary>
        /// mode available and pin available are both recorded in format ix_portnameMode and ix_mode_portnameMode
        /// portGroup:port group number
        /// portNameMode:port name and mode
        /// </summary>
        public readonly Dictionary<string, List<string>> portNameModeList_292;

        /// <summary>
        /// Fills the package tables from the device file.
        /// </summary>
        public PortU2A16Intermediate()
        {
            RegNotExistMap_516 = ReadRegNotExistMap("516");
            portNameModeList_516 = ReadPortNameModeList("516");
            RegNotExistMap_373 = ReadRegNotExistMap("373");
            portNameModeList_373 = ReadPortNameModeList("373");
            RegNotExistMap_292 = ReadRegNotExistMap("292");
            portNameModeList_292 = ReadPortNameModeList("292");
        }

        /// <summary>
        /// Method that checks if the given register exists in a specific device
        /// </summary>
        /// <param name="regName"></param>
        /// <param name="portGroup"></param>
        /// <param name="portPin"></param>
        /// <param name="portType"></param>
        /// <returns></returns>
        protected override bool IsRegisterExisted(string regName, int portGroup, int portPin,
            PortGroupType portType)
        {

            string deviceName = string.Empty;
            // The device name is read again on every call from the first PortGeneral container.
            deviceName = this.Repo.GetContainerByDefName(PortMap.Port, PortMap.PortGeneral, 0)
                   .GetParameterValue(PortMap.PortDeviceName)
                   .Value<string>();
            // Defaults to present, so a pin with no entry in the map, or a device in none of the
            // lists, reports the register as existing.
            bool isRegisterAvailable = true;
            // Builds the lookup key shared by both tables, e.g. group 10, pin 3 gives the type
            // prefix followed by "P10_3".
            string portGroupPin = string.Format("{0}P{1}_{2}", PortRegPrefix[portType], portGroup, portPin);

            // The device name picks the table by substring search in this comma-separated list, so
            // the 516-, 373- and 292-pin variants are tested in that order and the first list that
            // contains the name wins.
            if ("R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC".Contains(deviceName))
            {
                if (RegNotExistMap_516.ContainsKey(portGroupPin))
                {
                    // The map value holds several register names joined by '_', e.g. "A_B" becomes
                    // ["A", "B"], and each one is compared with regName exactly.
                    List<string> regNameList = RegNotExistMap_516[portGroupPin].Split('_').ToList();
                    foreach (string x in regNameList.Where(x => x.Equals(regName)))
                    {
                        // Any match marks the register as absent, and further matches leave the
                        // result unchanged.
                        isRegisterAvailable = false;
                    }
                }
            }
            else if ("R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB".Contains(deviceName))
            {
                if (RegNotExistMap_373.ContainsKey(portGroupPin))
                {
                    List<string> regNameList = RegNotExistMap_373[portGroupPin].Split('_').ToList();
                    foreach (string x in regNameList.Where(x => x.Equals(regName)))
                    {
                        isRegisterAvailable = false;
                    }
                }
            }
            else if ("R7F702300EABA, R7F702300AFABA, R7F702300BFABA".Contains(deviceName))
            {
                if (RegNotExistMap_292.ContainsKey(portGroupPin))
                {
                    List<string> regNameList = RegNotExistMap_292[portGroupPin].Split('_').ToList();
                    foreach (string x in regNameList.Where(x => x.Equals(regName)))
                    {
                        isRegisterAvailable = false;
                    }
                }
            }
            return isRegisterAvailable;
        }

        protected override List<string> GetPortPinModeList(string portGroupPin)
        {
            string deviceName = string.Empty;
            // Same device lookup as in IsRegisterExisted, so both methods pick the same package
            // table.
            deviceName = this.Repo.GetContainerByDefName(PortMap.Port, PortMap.PortGeneral, 0)
                   .GetParameterValue(PortMap.PortDeviceName)
                   .Value<string>();
            // Stays null when the device name is in none of the three lists.
            List<string> value = null;

            if ("R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC".Contains(deviceName))
            {
                // The indexer throws KeyNotFoundException when the pin has no entry for this
                // package.
                value = portNameModeList_516[portGroupPin];
            }
            else if ("R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB".Contains(deviceName))
            {
                value = portNameModeList_373[portGroupPin];
            }
            else if ("R7F702300EABA, R7F702300AFABA, R7F702300BFABA".Contains(deviceName))
            {
                value = portNameModeList_292[portGroupPin];
            }
            return value;
        }

    }
}
