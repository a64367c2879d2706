/*
 * Picks one of four register-absence tables and one of four pin-mode tables according to the
 * configured device part number; the constructor loads these tables under the keys "292", "176",
 * "156" and "144". Each override reads the device name from the first PortGeneral container on
 * every call and compares it with the four part numbers in a fixed order. The first part number
 * that contains that name wins. The register check answers true unless the chosen table lists the
 * register for the pin, and the mode lookup returns the chosen list for the pin.
 */
namespace Elmerex.Generator.PortU2x.U2A6.Intermediate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using static Elmerex.Generator.PortCommon.Generation.CommonData;
    using static Elmerex.Generator.PortCommon.MapName.Input;
    using Elmerex.Generator.PortU2x.Common.Intermediate;

    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public partial class PortU2A6Intermediate : PortU2xIntermediate
    {
        /// <summary>
        /// Keyed by pin group name, which is the type prefix followed by a form such as P10_3; each
        /// value is register names joined by underscores.
        /// </summary>
        protected Dictionary<string, string> RegNotExistMap_292;
        protected Dictionary<string, string> RegNotExistMap_176;
        protected Dictionary<string, string> RegNotExistMap_156;
        protected Dictionary<string, string> RegNotExistMap_144;

        /// <summary>
        /// Mode lists per pin group name, read once in the constructor and looked up by
        /// GetPortPinModeList.
        /// </summary>
        public readonly Dictionary<string, List<string>> portNameModeList_292;
        public readonly Dictionary<string, List<string>> portNameModeList_176;
        public readonly Dictionary<string, List<string>> portNameModeList_156;
        public readonly Dictionary<string, List<string>> portNameModeList_144;

        /// <summary>
        /// Fills the package tables from the device file.
        /// </summary>
        public PortU2A6Intermediate()
        {
            // Each key loads one absence table and one mode list; both overrides choose between
            // them by device part number.
            RegNotExistMap_292 = ReadRegNotExistMap("292");
            portNameModeList_292 = ReadPortNameModeList("292");
            RegNotExistMap_176 = ReadRegNotExistMap("176");
            portNameModeList_176 = ReadPortNameModeList("176");
            RegNotExistMap_156 = ReadRegNotExistMap("156");
            portNameModeList_156 = ReadPortNameModeList("156");
            RegNotExistMap_144 = ReadRegNotExistMap("144");
            portNameModeList_144 = ReadPortNameModeList("144");
        }

        protected override bool IsRegisterExisted(string regName, int portGroup, int portPin, PortGroupType portType)
        {
            string deviceName = string.Empty;
            deviceName = Repo.GetContainerByDefName(PortMap.Port, PortMap.PortGeneral, 0).GetParameterValue(PortMap.PortDeviceName).Value<string>(); 
            bool isExist = true;
            // Builds the lookup key, so group 10 and pin 3 give the type's prefix followed by
            // P10_3.
            string pinGroup = string.Format("{0}P{1}_{2}", PortRegPrefix[portType], portGroup, portPin);

            // The test is whether the part number contains the configured name, not equality;
            // branches are checked in order and the first hit decides.
            if ("R7F702302FABB".Contains(deviceName))
            {
                // Splitting on '_' and comparing whole entries means a value of "PMC_PFC" marks
                // PFC absent but not PF.
                if (RegNotExistMap_292.ContainsKey(pinGroup) && RegNotExistMap_292[pinGroup].Split('_').ToList().Where(x => x.Equals(regName)).ToList().Count > 0)
                {
                    isExist = false;
                }
            }
            else if ("R7F702302FAFK".Contains(deviceName))
            {
                if (RegNotExistMap_176.ContainsKey(pinGroup) && RegNotExistMap_176[pinGroup].Split('_').ToList().Where(x => x.Equals(regName)).ToList().Count > 0)
                {
                    isExist = false;
                }
            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                if (RegNotExistMap_156.ContainsKey(pinGroup) && RegNotExistMap_156[pinGroup].Split('_').ToList().Where(x => x.Equals(regName)).ToList().Count > 0)
                {
                    isExist = false;
                }
            }
            else if ("R7F702302FAFM".Contains(deviceName))
            {
                if (RegNotExistMap_144.ContainsKey(pinGroup) && RegNotExistMap_144[pinGroup].Split('_').ToList().Where(x => x.Equals(regName)).ToList().Count > 0)
                {
                    isExist = false;
                }
            }

            // A name matching no part number, or a pin missing from the chosen table, leaves the
            // register reported as existing.
            return isExist;
        }

        protected override List<string> GetPortPinModeList(string portGroupPin)
        {
            string deviceName = string.Empty;
            deviceName = Repo.GetContainerByDefName(PortMap.Port, PortMap.PortGeneral, 0).GetParameterValue(PortMap.PortDeviceName).Value<string>();
            List<string> m_mode = null;

            if ("R7F702302FABB".Contains(deviceName))
            {
                // The indexer throws KeyNotFoundException when the pin is not in the chosen list.
                m_mode = portNameModeList_292[portGroupPin];
            }
            else if ("R7F702302FAFK".Contains(deviceName))
            {
                m_mode = portNameModeList_176[portGroupPin];
            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                m_mode = portNameModeList_156[portGroupPin];
            }
            else if("R7F702302FAFM".Contains(deviceName))
            {
                m_mode = portNameModeList_144[portGroupPin];
            }

            // Stays null when the device name matches none of the four part numbers.
            return m_mode;
        }
    }
}
