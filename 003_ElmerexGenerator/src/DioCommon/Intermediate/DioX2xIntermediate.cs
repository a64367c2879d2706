/*
 * Builds a tree of DIO configuration data. Each tagged Compute method reads port, channel or
 * channel group containers, or register address macros, from the repository and returns a
 * BaseIntermediateItem whose children are macro name and value pairs. The constructor fills two
 * pieces of shared state first: the register offset strings in OffSetValues and the port-name
 * table in PortGroupInfo. The register address and port group methods read that state later.
 * Handles and arrays walk containers in ShortName order, so the index written into each handle
 * matches the position of the same element in its array item, and STD_ON/STD_OFF presence strings
 * decide whether the channel and channel group arrays get any children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;

using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.DioCommon.Utils;
using Elmerex.Generator.DioCommon.Properties;
using System.Collections;

namespace Elmerex.Generator.DioCommon.Intermediate
{
    /// <summary>
    /// Subclasses can replace each computation through the virtual Compute and Get methods, but
    /// they still inherit the constructor's offset and port-table setup, which every register and
    /// port method here depends on.
    /// </summary>
    public class DioX2xIntermediate : BaseIntermediate
    {
        /* Define Enum values for Port type */
        protected enum PortType : int
        {
            /// <summary>
            /// These numbers are what GetDioPortType writes as ucPortType: 1 for JTAG ports, 2 for
            /// normal ports and 3 for every other port, formatted as two hex digits such as 0x02.
            /// </summary>
            DIO_JTAGPORT = 1,
            DIO_NORMALPORT = 2,
            DIO_ANALOGPORT = 3,
        }

        /* Instance of the OffSet values */
        protected DioX2xOffSets OffSetValues = null;
        /// <summary>
        /// Keyed by the DioPortName parameter of a port container; GetDioPortAddress, GetModeMask
        /// read it with the indexer, so a port name missing from this table makes them throw
        /// KeyNotFoundException.
        /// </summary>
        protected Dictionary<string, DioX2xPortGroup> PortGroupInfo = null;
        /*
         * Summary      : Constructor for DioX2xIntermediate. Initializes with logger, repository, intermediate data, basic configuration.
         *                Calculates the register offsets and initializes the port group member variable by calling GenerateDioPortPins().
         * Parameter    : 
         *              1. Logger instance
         *              2. IRepository instance
         *              3. IIntermediateData instance
         *              4. IBasicConfiguration instance
         */
        protected DioX2xIntermediate(ILogger logger, IRepository repo,
            IIntermediateData intermediateData, IBasicConfiguration basicConfig) : base(logger, repo, intermediateData, basicConfig)
        {
            // C# runs the base constructor before this body, so Repo is already set up for
            // calculateOffset, and PortGroupInfo is filled next, before any Compute method can
            // read it.
            calculateOffset();
            // Initializes the port group member variable
            PortGroupInfo = DioX2xUtils.GenerateDioPortPins();
        }
      /// <summary>
      /// Stores six word offsets in OffSetValues, three for normal ports and three for JTAG ports,
      /// each measured from that group's PSR0 register; ComputeRegisterAddress later copies them
      /// out unchanged.
      /// </summary>
      private void calculateOffset()
      {
          OffSetValues = new DioX2xOffSets(); 

          /* calculate for NonJTag ports*/
          int Ppr = getRegisterAddress(DioResources.ELMEREX_PPR0);
          // PSR0 is the base address for this group; the PPR, PNOT and PMSR offsets below are all
          // taken relative to it.
          int Psr = getRegisterAddress(DioResources.ELMEREX_PSR0);
          int Pnot = getRegisterAddress(DioResources.ELMEREX_PNOT0);
          int Pmsr = getRegisterAddress(DioResources.ELMEREX_PMSR0);

          // The byte distance is divided by the register width to get a count of 32-bit registers,
          // for example a PPR0 placed 0x40 bytes above PSR0 gives 0x40 / 4 = 16, written as the
          // cast prefix followed by 0x10.
          int Offset = (Ppr - Psr) / DioConstant.REGISTER_4_BYTES;
          OffSetValues.PPROffsetNonJTag = string.Format("{0}0x{1:X2}",DioResources.UnsignedInt8CastType, Offset);

          // Same calculation for PNOT0, measured from the same PSR0 as the PPR offset.
          Offset = (Pnot - Psr) / DioConstant.REGISTER_4_BYTES;
          OffSetValues.PNOTOffsetNonJTag = string.Format("{0}0x{1:X2}", DioResources.UnsignedInt8CastType, Offset);

          // Same calculation for PMSR0.
          Offset = (Pmsr - Psr) / DioConstant.REGISTER_4_BYTES;
          OffSetValues.PMSROffsetNonJTag = string.Format("{0}0x{1:X2}", DioResources.UnsignedInt8CastType, Offset);

          /* calculate for JTag ports */
          Ppr = getRegisterAddress(DioResources.ELMEREX_JPPR0);
          // The JTAG group has its own PSR0, so these offsets are measured from the JPSR0 address
          // and not from the normal-port base read above.
          Psr = getRegisterAddress(DioResources.ELMEREX_JPSR0);
          Pnot = getRegisterAddress(DioResources.ELMEREX_JPNOT0);
          Pmsr = getRegisterAddress(DioResources.ELMEREX_JPMSR0);

          // As for normal ports: (JPPR0 - JPSR0) / 4, printed with at least two hex digits.
          Offset = (Ppr - Psr) / DioConstant.REGISTER_4_BYTES;
          OffSetValues.PPROffsetJTag = string.Format("{0}0x{1:X2}", DioResources.UnsignedInt8CastType, Offset);

          // JTAG PNOT offset, measured from JPSR0.
          Offset = (Pnot - Psr) / DioConstant.REGISTER_4_BYTES;
          OffSetValues.PNOTOffsetJTag = string.Format("{0}0x{1:X2}", DioResources.UnsignedInt8CastType, Offset);

          // JTAG PMSR offset, measured from JPSR0.
          Offset = (Pmsr - Psr) / DioConstant.REGISTER_4_BYTES;
          OffSetValues.PMSROffsetJTag = string.Format("{0}0x{1:X2}", DioResources.UnsignedInt8CastType, Offset);
      }

      /// <summary>
      /// Resolves a register macro name in two repository steps, name to label and label to address
      /// text, then parses the text as hexadecimal.
      /// </summary>
      private int getRegisterAddress(string registerName)
        {
            // Stays 0 when the address text is empty, and calculateOffset then uses that 0 in its
            // subtraction.
            int address = 0;
            //Get the macro label name from the macro name
            string macroLabelName = Repo.GetMacroLabelValue(registerName);
            //Get the macro address value from macro label name
            string macroAddressValue = Repo.GetMacroAddressValue(macroLabelName).Replace(DioResources.UnsignedLongSuffix,string.Empty);
            //Convert the macro string value to hexa decimal value
            if (!string.IsNullOrEmpty(macroAddressValue))
            {
                // Uppercasing first lets one Replace remove both 0x and 0X; int.Parse with
                // HexNumber accepts eight hex digits with the top bit set and returns a negative
                // int, and differences between two such addresses in calculateOffset still come
                // out right.
                address = int.Parse(macroAddressValue.ToUpper().Replace("0X",string.Empty), NumberStyles.HexNumber);
            }
            else
            {
            }
            // An address string that is not valid hex after the suffix and prefix are removed
            // makes int.Parse throw FormatException rather than return 0.
            return address;
        }
        /*
         * Summary      : Computes the Dio version information which is used for calling from DioIntermediateFileGenerator.
         * Parameter    : none
         * Return Value : BaseIntermediateItem - returning the version information.
         */
        [IntermediateItem(352, DBPath = "/")]
        protected BaseIntermediateItem ComputeVersion()
        {
            // Takes the version item from the repository as it is; this class adds nothing to it.
            return Repo.GetVersionInformation();
        }
        /*
         * Summary      : Computes the Dio unique id value which is used for calling from DioIntermediateFileGenerator.
         * Parameter    : none
         * Return Value : BaseIntermediateItem - returning the unique dio instance configuration container id value.
         */
        [IntermediateItem(389, DBPath = "/DIO_INSTANCE_ID_VALUE")]
        protected virtual BaseIntermediateItem ComputeDioInstanceIdValue()
        {
            // A fixed instance id of 0U; this class never reads the configuration for it, so a
            // subclass must override to emit any other value.
            BaseIntermediateItem item = new BaseIntermediateItem("DIO_INSTANCE_ID_VALUE", "0U");
            return item;
        }

        /*
         * Summary      : Computes the Dio on/off apis which is used for calling from DioIntermediateFileGenerator.
         * Parameter    : none
         * Return Value : BaseIntermediateItem - returning the list of on/off apis.
         */
        [IntermediateItem(439, DBPath = "/ApiEnableDisable")]
        protected virtual BaseIntermediateItem ComputeEnableDisableAPI()
        {
            // An empty-valued parent whose single child is the repository's result for the on/off
            // parameter map.
            BaseIntermediateItem apiEnableDisableItem = new BaseIntermediateItem("ApiEnableDisable", string.Empty);
            /* In DIO used On/off Api cases are mapped as pair*/
            Dictionary<string, string> OnOffApis = new Dictionary<string, string>
            {
             {"DioVersionInfoApi","DIO_VERSION_INFO_API"},
             {"DioMaskedWritePortApi","DIO_MASKED_WRITE_PORT_API"},
             {"DioFlipChannelApi","DIO_FLIP_CHANNEL_API"},
             {"DioReadChannelOutputValueApi", "DIO_READ_CHANNEL_OUTPUT_VALUE_API"},
             {"DioReadChannelGroupOutputValueApi","DIO_READ_CHANNELGROUP_OUTPUT_VALUE_API"}
            };
            // Each key is a configuration parameter name and each value is the macro it becomes;
            // the repository builds all five entries in one call.
            apiEnableDisableItem.AddChild(Repo.ComputeOnOffParams(OnOffApis));
            return apiEnableDisableItem;
        }

        /*
         * Summary      : Computes the Dio FunctionEnableDisable which is used for calling from DioIntermediateFileGenerator.
         * Parameter    : none
         * Return Value : BaseIntermediateItem - returning the list of FunctionEnableDisable.
         */
        [IntermediateItem(518, DBPath = "/FunctionEnableDisable")]
        protected virtual BaseIntermediateItem ComputeFunctionEnableDisable()
        {
            // Combines the three function switches with two flags that say whether any channel or
            // channel group container exists.
            BaseIntermediateItem functionEnableDisableItem = new BaseIntermediateItem("FunctionEnableDisable", string.Empty);

            //function enable disable params
            Dictionary<string, string> onOffFunctions = new Dictionary<string, string>
            {
             {"DioDevErrorDetect","DIO_DEV_ERROR_DETECT"},
             {"DioVersionCheckExternalModules","DIO_VERSION_CHECK_EXT_MODULES"},
             {"DioCriticalSectionProtection","DIO_CRITICAL_SECTION_PROTECTION"},
            };

            // Same mapping style as ComputeEnableDisableAPI: parameter name on the left, emitted
            // macro on the right.
            functionEnableDisableItem.AddChild(Repo.ComputeOnOffParams(onOffFunctions));

            //containers configured or not
            functionEnableDisableItem.AddChild(new BaseIntermediateItem("DIO_CHANNEL_CONFIGURED", computeContainerConfigured("DioChannel")));
            // These presence flags come from computeContainerConfigured, the same check that
            // ComputeMaxNumberParam and the two Gaa array methods use as their gate.
            functionEnableDisableItem.AddChild(new BaseIntermediateItem("DIO_CHANNELGROUP_CONFIGURED", computeContainerConfigured("DioChannelGroup")));
            return functionEnableDisableItem;
        }

        /// <summary>
        /// Returns STD_ON when the repository finds a container with this definition name in the
        /// module, otherwise STD_OFF; callers compare the result with the literal "STD_ON", so the
        /// two strings must stay exactly as written.
        /// </summary>
        private string computeContainerConfigured(string input)
        {
            // A single non-null lookup is enough; the count of matching containers is not looked
            // at here.
            Container container = Repo.GetContainerByDefName(BasicConfiguration.ModuleName, input, 0);
            string res = "STD_OFF";
            if (null != container)
            {
                res = "STD_ON";
            }
            else
            {
            }
            // Always one of the two strings, never null or empty.
            return res;
        }
        /*
        * Summary      : Computes the Dio Register Address which is used for calling from DioIntermediateFileGenerator.
        * Parameter    : none
        * Return Value : BaseIntermediateItem - returning the list of RegisterAddress.
        */
        [IntermediateItem(645, DBPath = "/RegisterAddress")]
        protected virtual BaseIntermediateItem ComputeRegisterAddress()
        {
            // Children are the six offsets stored by calculateOffset, then the PKCPROT and PWE
            // addresses.
            BaseIntermediateItem registerAddressValue = new BaseIntermediateItem("RegisterAddress", string.Empty);

            BaseIntermediateItem offSetData = null;
            // OffSetValues is read here, so this method depends on the constructor having run
            // calculateOffset.
            Dictionary<string, string> offSets = new Dictionary<string, string>
            {
             /*Non - JTAG Ports*/
             {"DIO_PPR_OFFSET_NONJTAG", OffSetValues.PPROffsetNonJTag},
             {"DIO_PNOT_OFFSET_NONJTAG", OffSetValues.PNOTOffsetNonJTag},
             {"DIO_PMSR_OFFSET_NONJTAG", OffSetValues.PMSROffsetNonJTag},
             /*JTAG ports*/
             {"DIO_PPR_OFFSET_JTAG", OffSetValues.PPROffsetJTag},
             {"DIO_PNOT_OFFSET_JTAG", OffSetValues.PNOTOffsetJTag},
             {"DIO_PMSR_OFFSET_JTAG", OffSetValues.PMSROffsetJTag},
            };

            // Each entry becomes one child whose name is the macro and whose value is the
            // formatted offset.
            foreach (var item in offSets)
            {
                offSetData = new BaseIntermediateItem(item.Key, item.Value);
                registerAddressValue.AddChild(offSetData);
            }
            // These calls reuse the standalone PKCPROT and PWE computations, so the same values
            // also appear nested under RegisterAddress.
            registerAddressValue.AddChild(ComputeDioPKCPROT());
            registerAddressValue.AddChild(ComputeDioPWE());

            return registerAddressValue;
        }
        /*
         * Summary      : Compute the DioPKCPROT value using gaa macro file and repository
         * Parameter    :
         * Return Value ; BaseIntermediateItem - instance of BaseIntermediateItem with DioPKCPROT
         */
        [IntermediateItem(707,DBPath = "DIO_PKCPROT")]
        protected virtual BaseIntermediateItem ComputeDioPKCPROT()
        {
            // The resource holds the macro definition that the repository looks up to find the
            // PKCPROT address.
            string macroDefinition = DioResources.ELMEREX_PKCPROT;
            // ToUpper turns all hex digits and any suffix to capitals, then only the X goes back
            // to lower case, so text like 0xff41c000 becomes 0xFF41C000.
            string pkcProt = Repo.GetAddressByMacroDefinition(macroDefinition).ToUpper().Replace("X", "x");
            // pkcProt is a string, so the X8 specifier leaves it unchanged: the result is the
            // 32-bit cast prefix followed by the address text as normalised above.
            string cast = string.Format("{0}{1:X8}", DioResources.UnsignedInt32CastType, pkcProt);
            BaseIntermediateItem item = new BaseIntermediateItem("DIO_PKCPROT", cast);
            return item;
        }
        /*
         * Summary      : Compute the DioPWE Value using gaa macro file
         * Parameter    :
         * Return Value : BaseIntermediateItem - instance of BaseIntermediateItem with DioPWE value.
         */
        [IntermediateItem(750, DBPath = "DIO_PWE")]
        protected virtual BaseIntermediateItem ComputeDioPWE()
        {
            // Same steps as ComputeDioPKCPROT, using the PWE macro definition.
            string macroDefinition = DioResources.ELMEREX_PWE;
            // Hex digits become upper case and the prefix becomes lower-case 0x, as for PKCPROT.
            string pwe = Repo.GetAddressByMacroDefinition(macroDefinition).ToUpper().Replace("X", "x");
            // As with PKCPROT, the string argument passes through the X8 specifier unchanged after
            // the 32-bit cast prefix.
            string cast = string.Format("{0}{1:X8}", DioResources.UnsignedInt32CastType, pwe);
            BaseIntermediateItem item = new BaseIntermediateItem("DIO_PWE", cast);
            return item;
        }

        /*
        * Summary      : Compute the Write Register access value
        * Parameter    :
        * Return Value : BaseIntermediateItem - instance of BaseIntermediateItem with register access values.
        */
        [IntermediateItem(795, DBPath = "RegisterWriteAccess")]
        protected virtual BaseIntermediateItem ComputeDioRegisterWriteAccessVal()
        {
            // Two children holding the disable and enable write values taken straight from
            // resources.
            BaseIntermediateItem registerWriteAccessValue = new BaseIntermediateItem("RegisterWriteAccess", string.Empty);

            Dictionary<string, string> registerWriteAccess = new Dictionary<string, string>
            {
             {"DIO_WRITE_PWE_DISABLE_VAL",DioResources.DisableValue},
             {"DIO_WRITE_PWE_ENABLE_VAL",DioResources.EnableValue},
            };

            // Each pair becomes one child, with the macro name as item name and the resource text
            // as value.
            foreach (var item in registerWriteAccess)
            {
                BaseIntermediateItem writeAccess = new BaseIntermediateItem(item.Key, item.Value);
                registerWriteAccessValue.AddChild(writeAccess);
            }
            return registerWriteAccessValue;
        }
        /*
        * Summary      : Computes the Port and Channel Number dynamically based on the configuration. Max Number of ports and Channels can be used for 
        *                declaring dimenstion of arrays..
        * Parameter    : none
        * Return Value : BaseIntermediateItem - returning the list of MaxNumberParams.
        */
        [IntermediateItem(853, DBPath = "/MaxNumberParams")]
        protected virtual BaseIntermediateItem ComputeMaxNumberParam()
        {
            // The port count is always emitted; the channel count appears only when a DioChannel
            // container exists.
            BaseIntermediateItem maxNumberOfParams = new BaseIntermediateItem("MaxNumberParams", string.Empty);
            /* Max Number of Ports*/
            maxNumberOfParams.AddChild(getMaxNumber("DioPort"
                                                    , "DIO_MAXNOOFPORT", DioResources.DioPortType));

            // With no channels configured, DIO_MAXNOOFCHANNEL is not emitted at all, rather than
            // emitted as zero.
            if ("STD_ON" == computeContainerConfigured("DioChannel"))
            {
                /* Max Number of Channels*/
                maxNumberOfParams.AddChild(getMaxNumber("DioChannel"
                                                   , "DIO_MAXNOOFCHANNEL", DioResources.DioChannelType));
            }
            return maxNumberOfParams;
        }
        /*
         * Summary      : Returns the MaxNumber Macro Item
         * Parameter    :  string input - container name in CDD
         *                 string output - output macro name 
         *                 string type - value data type
         * Return Value : BaseIntermediateItem - instance of BaseIntermediateItem
         */
        private BaseIntermediateItem getMaxNumber(string input, string output, string type)
        {
            // Counts every container the repository returns for this definition name, for example
            // three DioPort containers give the type prefix followed by 3.
            IList<Container> containers = Repo.GetContainersByDefName(
                                                BasicConfiguration.ModuleName,
                                                input, 0);
            // The count is plain decimal text added after the type text, with no separator and no
            // suffix.
            string val = type + containers.Count.ToString();
            BaseIntermediateItem item = new BaseIntermediateItem(output, val);
            return item;
        }
        /*
        * Summary      : Computes Port Configuration Handles declared in Dio_Lcfg.h
        * Parameter    : none
        * Return Value : BaseIntermediateItem - Instance of BaseIntermediate item.
        */
        [IntermediateItem(961, DBPath = "/DIOPortConfigurationHandles")]
        protected virtual BaseIntermediateItem ComputeDioPortConfigurationHandles()
        {
            // The index follows the sorted order below, so the port with the smallest ShortName
            // gets 0.
            int index = 0;
            string macroName = string.Empty;
            string portTypeValue = string.Empty;

            BaseIntermediateItem portConfigHandler = new BaseIntermediateItem("DIOPortConfigurationHandles", string.Empty);

            // ComputeDioGaaPortGroup uses the same lookup and the same ShortName sort, so handle n
            // refers to element n of Dio_GaaPortGroup.
            IList<Container> portContainers = Repo.GetContainersByDefName(
                                                    BasicConfiguration.ModuleName,
                                                    "DioPort", 0);
            // Ports named PortB and PortA are visited as PortA then PortB, giving PortA index 0
            // and PortB index 1; duplicate short names each get their own index.
            foreach (Container port in portContainers.ToList().OrderBy(e => e.ShortName))
            {
                // The macro name is the handle prefix plus the port ShortName, and the value is
                // the port type text plus the decimal index.
                macroName = DioResources.DIOPortConfigurationHandlesPrefix + port.ShortName;
                portTypeValue = DioResources.DioPortType + index.ToString();
                BaseIntermediateItem item = new BaseIntermediateItem(macroName, portTypeValue);
                ++index;
                portConfigHandler.AddChild(item);
            }
            return portConfigHandler;
        }
        /*
        * Summary      : Computes Channel Configuration Handles declared in Dio_Lcfg.h
        * Parameter    : none
        * Return Value : BaseIntermediateItem - Instance of BaseIntermediate item.
        */
        [IntermediateItem(1024, DBPath = "/DioChannelConfigurationHandles")]
        protected virtual BaseIntermediateItem ComputeDioChannelConfigurationHandles()
        {
            // Index 0 goes to the channel whose ShortName sorts first across all ports, not to the
            // first channel of the first port.
            int index = 0;
            BaseIntermediateItem channelConfigHandler = new BaseIntermediateItem("DioChannelConfigurationHandles", string.Empty);

            IList<Container> channelContainers = Repo.GetContainersByDefName(
                                       BasicConfiguration.ModuleName,
                                       "DioChannel", 0);

            // ComputeDioGaaPortChannel calls this method and reorders its array to follow these
            // handles, so this sort decides the array order too.
            foreach (Container channel in channelContainers.ToList().OrderBy(e => e.ShortName))
            {
                // The value reuses the channel type text from the MaxNumberParams count, followed
                // by the decimal index.
                string macroName = DioResources.DioChannelConfigurationHandlesPrefix + channel.ShortName;
                string valName = DioResources.DioChannelType + index.ToString();
                BaseIntermediateItem item = new BaseIntermediateItem(macroName, valName);
                ++index;
                channelConfigHandler.AddChild(item);
            }
            return channelConfigHandler;
        }

        /*
         * Summary      : Computes Channel Mapping For DioChannel BitPosition declared in Dio_Lcfg.h
         * Parameter    : none
         * Return Value : BaseIntermediateItem - Instance of BaseIntermediate item.
         */
        [IntermediateItem(1086, DBPath = "/ChannelMappingForDioChannelBitPosition")]
        protected virtual BaseIntermediateItem
            ComputeChannelMappingForDioChannelBitPosition()
        {
            // Filled once per port below; only channels nested under a DioPort container get a bit
            // position entry.
            IList<Container> channelContainers;

            // Ports are used in repository order here, not sorted; only the channels inside each
            // port are sorted.
            IList<Container> groupContainers = Repo.GetContainersByDefName(
                                                    BasicConfiguration.ModuleName,
                                                    "DioPort", 0);

            BaseIntermediateItem channelMapping = new BaseIntermediateItem("ChannelMappingForDioChannelBitPosition", string.Empty);

            foreach (Container portContainer in groupContainers)
            {
                // Looks up direct child channels of this port by definition name.
                channelContainers = portContainer.GetChildsByDefName("DioChannel", 0);
                foreach (Container channelContainer in channelContainers.ToList().OrderBy(e => e.ShortName))
                {
                    // The name starts with the port's parent ShortName, not the port's own name,
                    // then an underscore, the channel ShortName and the bit suffix.
                    string macroNameBase = portContainer.Parent.ShortName + "_" + channelContainer.ShortName + DioResources.BitSuffix;
                    // A bit position of 10 gives the 8-bit cast prefix followed by 0x0A.
                    string valueBase = this.getDioChannelBitPosition(channelContainer);

                    BaseIntermediateItem item = new BaseIntermediateItem(macroNameBase, valueBase);
                    channelMapping.AddChild(item);
                }
            }
            return channelMapping;
        }

        /*
         * Summary      : Computes DioChannelGroupConfigurationHandles declared in Dio_Lcfg.h
         * Parameter    : none
         * Return Value : BaseIntermediateItem - Instance of BaseIntermediate item.
        */
        [IntermediateItem(1152, DBPath = "/DioChannelGroupConfigurationHandles")]
        protected virtual BaseIntermediateItem ComputeDioChannelGroupConfigurationHandles()
        {
            // The index follows the ShortName order of all channel groups, as with the channel
            // handles.
            int index = 0;
            BaseIntermediateItem channelGroupConfigHandler = new BaseIntermediateItem("DioChannelGroupConfigurationHandles", string.Empty);

            // ComputeDioGaaChannelGroupData calls this method and reorders its array to follow
            // these handles.
            IList<Container> channelGroupContainers = Repo.GetContainersByDefName(
                                       BasicConfiguration.ModuleName,
                                       "DioChannelGroup", 0);

            // Sorting by ShortName keeps handle numbers the same no matter what order the
            // repository returns.
            foreach (Container channelgroup in channelGroupContainers.ToList().OrderBy(e => e.ShortName))
            {
                string macroName = DioResources.DioChannelGroupConfigurationHandlesPrefix + channelgroup.ShortName;
                // The resource is a format string; the decimal index fills its first placeholder,
                // so the value refers to one element of the channel group data array.
                string valName = string.Format(
                                                DioResources.Dio_GaaChannelGroupData_Value
                                                , index.ToString()
                                              );
                BaseIntermediateItem item = new BaseIntermediateItem(macroName, valName);
                ++index;
                channelGroupConfigHandler.AddChild(item);
            }
            return channelGroupConfigHandler;
        }
        /// <summary>
        /// Reads the DioChannelBitPosition parameter as a long and prints it with at least two
        /// upper-case hex digits after the 8-bit cast prefix.
        /// </summary>
        private string getDioChannelBitPosition(Container container)
        {
            ItemValue itemValue = container.GetParameterValue("DioChannelBitPosition");
            long bitPosition = itemValue.Value<long>();
            string value = string.Format("{0}0x{1:X2}", DioResources.UnsignedInt8CastType, bitPosition);
            return value;
        }
        /*
       * Summary      : Computes Dio_GaaPortGroup
       * Parameter    : none
       * Return Value : BaseIntermediateItem - Instance of BaseIntermediate item.
       */
        [IntermediateItem(1264, DBPath = "/Dio_GaaPortGroup")]
        protected virtual BaseIntermediateItem ComputeDioGaaPortGroup()
        {
            // Same lookup and sort as ComputeDioPortConfigurationHandles, so element order matches
            // the port handle indices.
            IList<Container> portContainers = Repo.GetContainersByDefName(
                                        BasicConfiguration.ModuleName,
                                        "DioPort", 0);

            // The parent value is the array type text from resources, and each child is one port.
            BaseIntermediateItem portGroupArray = new BaseIntermediateItem("Dio_GaaPortGroup", DioResources.DioPortGroup);

            // Each port becomes a named child with four fields, built by GetDioGaaPortGroup and
            // its overridable helpers.
            foreach (Container portContainer in portContainers.ToList().OrderBy(e => e.ShortName))
            {
                // Reads DioPortName once per helper and looks it up in PortGroupInfo, so every
                // port name must be a key in that table.
                DioX2xGaaPortGroup portInfo = GetDioGaaPortGroup(portContainer);
                BaseIntermediateItem portInfoItem = new BaseIntermediateItem(portContainer.ShortName, String.Empty);
                // The address keeps its 0x form from GetDioPortAddress and gets the pointer type
                // text in front.
                portInfoItem.AddChild(new BaseIntermediateItem("pPortAddress", DioResources.PPortAddressType + portInfo.PPortAddress));
                // The two-digit type code from GetDioPortType gets a U suffix, for example 0x02U
                // for a normal port.
                portInfoItem.AddChild(new BaseIntermediateItem("ucPortType", portInfo.UcPortType + "U"));
                // The mask from GetModeMask, such as 0xFFFFFBFE, gets the unsigned long suffix.
                portInfoItem.AddChild(new BaseIntermediateItem("ulModeMask", portInfo.UlModeMask + DioResources.UnsignedLongSuffix));
                // The group number is decimal text, or empty when GetPortGroupNum cannot derive
                // one, followed by the unsigned long suffix.
                portInfoItem.AddChild(new BaseIntermediateItem("ulPortGroupNum", portInfo.UlPortGroupNum + DioResources.UnsignedLongSuffix));

                portGroupArray.AddChild(portInfoItem);
            }
            return portGroupArray;
        }
        /*
       * Summary      : Computes Dio_GaaPortChannel
       * Parameter    : none
       * Return Value : BaseIntermediateItem - Instance of BaseIntermediate item.
       */
        [IntermediateItem(1340, DBPath = "/Dio_GaaPortChannel")]
        protected virtual BaseIntermediateItem ComputeDioGaaPortChannel()
        {
            // Left without children when no DioChannel container exists.
            BaseIntermediateItem dioGaaPortChannel = new BaseIntermediateItem("Dio_GaaPortChannel", DioResources.DioPortChannel);
            IList<Container> channelContainers;
            // Only builds entries when channels are configured; the presence check uses the same
            // string comparison as ComputeMaxNumberParam.
            if ("STD_ON" == computeContainerConfigured("DioChannel"))
            {
                // Reset before the loop and reassigned for each port inside it.
                channelContainers = null;
                // The port list is sorted again in the loop, so portIndex below equals the port's
                // handle index from ComputeDioPortConfigurationHandles.
                IList<Container> portContainers = Repo.GetContainersByDefName(
                                                    BasicConfiguration.ModuleName,
                                                    "DioPort", 0).ToList();
                /* Signature for channel configuration container*/
                BaseIntermediateItem channelConfigData = ComputeDioChannelConfigurationHandles();

                /* Store each channels and its mask values of each port container*/
                BaseIntermediateItem channelValues = new BaseIntermediateItem(string.Empty, string.Empty);

                // Counts ports in sorted order and goes up once per port, even for a port with no
                // channels.
                int portIndex = 0;

                foreach (Container portContainer in portContainers.ToList().OrderBy(e => e.ShortName))
                {
                    // Only direct child channels of the port are collected, sorted by ShortName
                    // within that port.
                    channelContainers = portContainer.GetChildsByDefName("DioChannel", 0).ToList();
                    foreach (Container channelContainer in channelContainers.ToList().OrderBy(e => e.ShortName))
                    {
                        // Yields the one-hot mask for this channel's bit position; the port index
                        // is filled in just after.
                        DioX2xGaaPortChannel channelInfo = GetDioGaaPortChannel(channelContainer);
                        /* Sets the port index value*/
                        channelInfo.UcPortIndex = string.Format("0x{0:X2}U", portIndex);

                        // The item is named by the channel ShortName, which is the key used later
                        // to match it to its handle.
                        BaseIntermediateItem channelInfoItem = new BaseIntermediateItem(channelContainer.ShortName, String.Empty);
                        channelInfoItem.AddChild(new BaseIntermediateItem("usMask", channelInfo.UsMask));
                        channelInfoItem.AddChild(new BaseIntermediateItem("ucPortIndex", channelInfo.UcPortIndex));

                        channelValues.AddChild(channelInfoItem);
                    }
                    // Moves on after all of this port's channels, so the next port's channels get
                    // the next index.
                    ++portIndex;
                }
                /* Assign Port Macro as Stored in Channel Signature*/
                foreach (BaseIntermediateItem item in channelConfigData.Childs)
                {
                    // For each handle in handle order, the matching channel entry is copied over;
                    // with PortA holding Ch2 and PortB holding Ch1, the scratch order is Ch2, Ch1
                    // but the output is Ch1 then Ch2. When two channels share a ShortName,
                    // FindLast returns the later one for both handles.
                    dioGaaPortChannel.AddChild(channelValues.Childs.FindLast(e => item.Name.Equals(DioResources.DioChannelConfigurationHandlesPrefix + e.Name)));
                }
            }
            else
            {
            }
            // Returns the empty parent when channels are absent, so the array item always exists.
            return dioGaaPortChannel;
        }

        /*
         * Summary      : Computes DioGaaChannelGroupData
         * Parameter    : none
         * Return Value : BaseIntermediateItem - Instance of BaseIntermediate item.
         */
        [IntermediateItem(1437, DBPath = "/Dio_GaaChannelGroupData")]
        protected virtual BaseIntermediateItem ComputeDioGaaChannelGroupData()
        {
            // Left without children when no DioChannelGroup container exists.
            BaseIntermediateItem dioGaaChannelGroupData = new BaseIntermediateItem("Dio_GaaChannelGroupData", DioResources.DioChannelGroupType);
            IList<Container> channelGroupContainers;
            // Same pattern as ComputeDioGaaPortChannel, gated on channel group presence instead.
            if ("STD_ON" == computeContainerConfigured("DioChannelGroup"))
            {
                // Reset here and reassigned for each port in the loop.
                channelGroupContainers = null;
                // Channel groups are only found as children of DioPort containers in the loop
                // below.
                IList<Container> portContainers = Repo.GetContainersByDefName(
                                                    BasicConfiguration.ModuleName,
                                                    "DioPort", 0);
                /* Signature for channel group configuration container*/
                BaseIntermediateItem channelGroupConfigData = ComputeDioChannelGroupConfigurationHandles();

                /* Store each channel groups and its mask values of each port container*/
                BaseIntermediateItem channelGroupValues = new BaseIntermediateItem(string.Empty, string.Empty);

                // Position of the port in ShortName order, matching its port handle index.
                int portIndex = 0;
                foreach (Container portContainer in portContainers.ToList().OrderBy(e => e.ShortName))
                {
                    // Direct child channel groups of this port.
                    channelGroupContainers = portContainer.GetChildsByDefName("DioChannelGroup", 0);
                    // Groups within a port are sorted by ShortName; the global order comes later
                    // from the handles.
                    foreach (Container channelGroupContainer in channelGroupContainers.ToList().OrderBy(e => e.ShortName))
                    {
                        // Mask and offset come from the group's own parameters; the port index is
                        // set just after.
                        DioX2xGaaChannelGroupData channelGroupInfo = GetDioGaaChannelGroupData(channelGroupContainer);
                        /* Sets the port index value*/
                        channelGroupInfo.UcPortIndex = string.Format("0x{0:X2}U", portIndex);

                        // Named by the group ShortName so it can be matched to its handle below.
                        BaseIntermediateItem channelGroupInfoItem = new BaseIntermediateItem(channelGroupContainer.ShortName, String.Empty);
                        channelGroupInfoItem.AddChild(new BaseIntermediateItem("usMask", channelGroupInfo.UsMask));
                        channelGroupInfoItem.AddChild(new BaseIntermediateItem("ucOffset", channelGroupInfo.UcOffset));
                        channelGroupInfoItem.AddChild(new BaseIntermediateItem("ucPortIndex", channelGroupInfo.UcPortIndex));

                        channelGroupValues.AddChild(channelGroupInfoItem);
                    }
                    // Goes up once per port, whether or not the port holds any groups.
                    ++portIndex;
                }
                /* Assign Port Macro as Stored in Channel signature*/
                foreach (BaseIntermediateItem item in channelGroupConfigData.Childs)
                {
                    // Copies entries in handle order; with duplicate group ShortNames, FindLast
                    // picks the later entry for every matching handle.
                    dioGaaChannelGroupData.AddChild(channelGroupValues.Childs.FindLast(
                        e => item.Name.Equals(DioResources.DioChannelGroupConfigurationHandlesPrefix + e.Name)));
                }
            }
            else
            {
            }
            // Returns the parent with no children when no channel group is configured.
            return dioGaaChannelGroupData;
        }

        /// <summary>
        /// Builds the four port fields; each helper reads DioPortName on its own and can be
        /// overridden separately.
        /// </summary>
        protected virtual DioX2xGaaPortGroup GetDioGaaPortGroup(Container portContainer)
        {
            DioX2xGaaPortGroup portInfo = new DioX2xGaaPortGroup
            {
                PPortAddress = GetDioPortAddress(portContainer),
                UcPortType = GetDioPortType(portContainer),
                UlModeMask = GetModeMask(portContainer),
                UlPortGroupNum = GetPortGroupNum(portContainer)
            };
            return portInfo;
        }

        /// <summary>
        /// Only the mask is set here; ComputeDioGaaPortChannel fills in the port index afterwards.
        /// </summary>
        protected virtual DioX2xGaaPortChannel GetDioGaaPortChannel(Container channelContainer)
        {
            DioX2xGaaPortChannel channelInfo = new DioX2xGaaPortChannel();

            ItemValue itemValue = channelContainer.GetParameterValue("DioChannelBitPosition");
            long bitPosition = itemValue.Value<long>();
            // The mask is 2 raised to the bit position, for example bit 5 gives 32.
            int sumOfBits = (int)Math.Pow(2.0, (double)bitPosition);

            // X4 is a minimum width, so bit 5 gives 0x0020U and bit 16 gives 0x10000U.
            channelInfo.UsMask = String.Format("0x{0:X4}U", sumOfBits);
            return channelInfo;
        }

        /// <summary>
        /// Copies the configured mask and offset without checking them;
        /// ComputeDioGaaChannelGroupData adds the port index.
        /// </summary>
        protected virtual DioX2xGaaChannelGroupData GetDioGaaChannelGroupData(Container channelGroupContainer)
        {
            DioX2xGaaChannelGroupData channelGroupInfo = new DioX2xGaaChannelGroupData();

            ItemValue portMaskValue = channelGroupContainer.GetParameterValue("DioPortMask");
            // The mask is used exactly as configured, not built from bit positions.
            long portMask = portMaskValue.Value<long>();

            ItemValue portOffsetValue = channelGroupContainer.GetParameterValue("DioPortOffset");
            long portOffset = portOffsetValue.Value<long>();

            // A mask of 0x00F0 gives 0x00F0U and an offset of 4 gives 0x04U.
            channelGroupInfo.UsMask = String.Format("0x{0:X4}U", portMask);
            channelGroupInfo.UcOffset = String.Format("0x{0:X2}U", portOffset);
            return channelGroupInfo;
        }

        /// <summary>
        /// Picks the PSR register family by the port name prefix, adds the group id from
        /// PortGroupInfo, and resolves that macro to an address.
        /// </summary>
        protected virtual string GetDioPortAddress(Container portContainer)
        {
            string portGroup = portContainer.GetParameterValue("DioPortName").Value<string>();

            string regadd = string.Empty;
            // The indexer throws when the port name is not in PortGroupInfo.
            string PPR_group = PortGroupInfo[portGroup].GroupId;
            // The JTAG prefix is tested first, so a name that starts with both prefixes is treated
            // as JTAG.
            if (portGroup.StartsWith(DioResources.PORTGROUPJTAGprefix))
            {
                regadd = DioResources.ELMEREX_JPSR + PPR_group;
            }
            else if (portGroup.StartsWith(DioResources.PORTGROUPprefix))
            {
                regadd = DioResources.ELMEREX_PSR + PPR_group;
            }
            else
            { /*No other category */
                // Every name with neither prefix uses the APSR register family.
                regadd = DioResources.ELMEREX_APSR + PPR_group;
            }

            // The same two-step name, label, address lookup that getRegisterAddress uses, but the
            // text is kept instead of parsed.
            string macroLabel = Repo.GetMacroLabelValue(regadd);
            string address = Repo.GetMacroAddressValue(macroLabel);
            if (!String.IsNullOrEmpty(address))
            {
                // Hex digits become upper case and the prefix becomes 0x; an empty or null address
                // is returned unchanged.
                address = address.ToUpper();
                address = address.Replace("0X", "0x");
            }
            else
            {
            }
            return address;
        }

        /// <summary>
        /// Starts with all 32 bits set and clears one bit for each pin listed for the port's group.
        /// </summary>
        protected virtual string GetModeMask(Container portContainer)
        {
            uint sharPorts = uint.MaxValue;
            string portGroup = portContainer.GetParameterValue("DioPortName").Value<string>();
            List<long> portsList = PortGroupInfo[portGroup].PortPins;
            // A port name that matched neither pin pattern has null PortPins; CheckERR120006
            // reports its channels.
            foreach (long port in portsList ?? new List<long>())
            {
                // C# uses only the low five bits of a uint shift count, so pin 33 would clear bit
                // 1.
                int bitFlipPosition = (int)port;
                /*if we get port0_10, that mean we should changed BIT 10 that will change the value from 1 to 0*/
                uint andValue = ~(DioConstant.ONE_BIT_UINT << bitFlipPosition);
                // Pins 0 and 10 give 0xFFFFFFFE, then 0xFFFFFBFE.
                sharPorts = sharPorts & andValue;
            }
            // No padding is applied, so a port with no pins gives 0xFFFFFFFF and leading zeros are
            // dropped.
            string finalModeVal = String.Format("0x{0:X}", sharPorts);
            return finalModeVal;
        }

        /// <summary>
        /// JTAG ports get 25, analog ports get their regex-captured number plus 26, normal ports
        /// get the captured number itself, and anything else gets an empty string.
        /// </summary>
        protected virtual string GetPortGroupNum(Container portContainer)
        {
            string lastPortGrp = string.Empty;
            string portGroup = portContainer.GetParameterValue("DioPortName").Value<string>();
            int port_groupcount = 24;/* Added to start register number forJTAG port from 25*/
            // Checked before any pattern match, so JTAG names never go through the regex.
            if (portGroup.StartsWith(DioResources.PORTGROUPJTAGprefix))
            {
                lastPortGrp = (port_groupcount + 1).ToString();
            }
            else
            {
                string sharedPattern = DioResources.PatternPortGroupName;
                // Only the first match and its first group are used; IgnoreCase lets the pattern
                // match either letter case.
                MatchCollection matches = Regex.Matches(portGroup, sharedPattern, RegexOptions.IgnoreCase);
                if (matches.Count > 0)
                {
                    // When the name does not match the pattern, the result stays empty for both
                    // analog and normal ports.
                    Match match = matches[DioConstant.FIRST_INDEX];
                    if (portGroup.StartsWith(DioResources.PORTGROUPANALOGprefix))
                    {
                        // Analog group 1 gives 1 + 24 + 2 = 27, which follows JTAG's 25.
                        lastPortGrp = (int.Parse(match.Groups[DioConstant.GROUP_ONE].Value) + port_groupcount + 2).ToString();
                    }
                    else if (portGroup.StartsWith(DioResources.PORTGROUPprefix))
                    {
                        // The captured digits are returned as text without parsing, so any leading
                        // zeros are kept.
                        lastPortGrp = match.Groups[DioConstant.GROUP_ONE].Value;
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }
            return lastPortGrp;
        }

        /// <summary>
        /// Unlike GetPortGroupNum, which checks the analog prefix, this method treats every name
        /// that is neither JTAG nor normal as analog.
        /// </summary>
        protected virtual string GetDioPortType(Container portContainer)
        {
            string portName = portContainer.GetParameterValue("DioPortName").Value<string>();
            int portType = 0;
            if (portName.StartsWith(DioResources.PORTGROUPJTAGprefix))
            {
                portType = (int)PortType.DIO_JTAGPORT;
            }
            else if (portName.StartsWith(DioResources.PORTGROUPprefix))
            {
                portType = (int)PortType.DIO_NORMALPORT;
            }
            else
            {
                portType = (int)PortType.DIO_ANALOGPORT;
            }
            // The enum value printed as two hex digits, for example 0x03 for an analog port.
            string typeVal = String.Format("0x{0:X2}", portType);
            return typeVal;
        }
        
        /*
        * Summary      : Computes the Dio_GaaPweData
        * Parameter    : none
        * Return Value : BaseIntermediateItem - returning the list of DIO_GaaPweData.
        */
        [IntermediateItem(1995, DBPath = "/DIO_GaaPweData")]
        protected virtual BaseIntermediateItem ComputeDIOGaaPweData()
        {
            /* Numbers of ports defined in the MCU */
            const int NoOfPorts = 32;
            /* Port index with PKCPROT0 write value */
            const int PKCPROT0 = 2;
            /* Port index with PKCPROT1 write value */
            const int PKCPROT1 = 6;
            /* Predefined Pointprotection write value for PKCPROT0 reg*/
            const uint DioPKCPROT0 = 8;
            /* Predefined Pointprotection write value for PKCPROT1 reg*/
            const uint DioPKCPROT1 = 128;

            // Always has exactly 32 children, one per port index, whatever the configuration
            // holds.
            BaseIntermediateItem dioGaaPweData = new BaseIntermediateItem("DIO_GaaPweData", DioResources.UsignedInt32Type);

            // Indexes 2 and 6 get the fixed PKCPROT values and every other index gets zero.
            for (int index = 0; index < NoOfPorts; index++)
            {
                uint value = 0x0;
                if (PKCPROT0 == index)
                {
                    value = DioPKCPROT0;
                }
                else if (PKCPROT1 == index)
                {
                    value = DioPKCPROT1;
                }
                else
                {        
                }
                // Index 6 gives 0x00000080 followed by the unsigned long suffix, and an unlisted
                // index gives 0x00000000 with the same suffix.
                string cast = string.Format("0x{0:X8}{1}", value,DioResources.UnsignedLongSuffix);
                // Children are named Index:0 to Index:31 in order, so later code can find entries
                // by their position in the list.
                dioGaaPweData.AddChild(new BaseIntermediateItem(string.Format("{0}{1}","Index:",index), cast));
            }
            return dioGaaPweData;
        }
    }
}
