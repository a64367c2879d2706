using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.WdgCommon.Properties;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.WdgCommon.Common.Utils
{
    /// <summary>
    /// Class of Wdg Common Utils
    /// </summary>
    public class WdgCommonUtils
        : IWdgCommonUtils
    {
        /// <summary>
        /// Intermediate data
        /// </summary>
        protected IIntermediateData IntermediateData;

        /// <summary>
        /// CDF Repository
        /// </summary>
        protected IRepository Repo;

        /// <summary>
        /// Get WDG unit names
        /// </summary>
        /// <returns>Dictionary of WDG unit name</returns>
        protected virtual Dictionary<string, string> GetWdgUnitNames()
        {
            // Base class returns an empty map, so unit lookups find nothing unless a derived class
            // supplies the selectable unit names mapped to unit letters.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            return dict;
        }

        /// <summary>
        /// Get Wdg Register Numbers
        /// </summary>
        /// <returns>Dictionary of Wdg register numbers</returns>
        protected virtual Dictionary<string, string> GetWdgRegisterNumbers()
        {
            // Empty by default; derived classes map each selectable unit to its register number,
            // otherwise GetRegisterNumber returns null.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            return dict;
        }

        /// <summary>
        /// Creates a new instance of the WdgCommonUtils class.
        /// </summary>
        protected WdgCommonUtils()
            : this(ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IRepository>())
        {
        }

        /// <summary>
        /// Field initializer runs before either constructor body, so basicConfig is always resolved
        /// from the ObjectFactory, even when the other dependencies are passed in.
        /// </summary>
        protected IBasicConfiguration basicConfig = ObjectFactory.GetInstance<IBasicConfiguration>();
        /// <summary>
        /// Creates a new instance of the WdgCommonUtils class.
        /// </summary>
        /// <param name="intermediateData">intermediate Data</param>
        /// <param name="repo">CDF Repository</param>
        protected WdgCommonUtils(IIntermediateData intermediateData, IRepository repo)
        {
            IntermediateData = intermediateData;
            Repo = repo;
        }

        /// <summary>
        /// Exists module name whether
        /// </summary>
        /// <returns>true : found element, false : not found element.</returns>
        public bool IsExistModuleName()
        {
            return Repo.IsExistModuleName("Wdg");
        }

        /// <summary>
        /// Converts the string to a pointer template.
        /// </summary>
        /// <param name="registerAddress">Address register</param>
        /// <param name="type">Type define</param>
        /// <returns>String pointer template</returns>
        public string AddPointerTemplate(string registerAddress, string type)
        {
            // Upper-casing the whole address and then lowering only 'X' keeps a C-style hex prefix
            // with upper-case digits, e.g. "0xffc0" becomes "0xFFC0".
            System.String registerName = registerAddress.ToUpper().Replace('X', 'x');
            return string.Format("(*((volatile {0}*){1}))", type, registerName);
        }

        /// <summary>
        /// Get container by container name and parameter name.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="containerName">Container name</param>
        /// <param name="parameterName">Parameter name</param>
        /// <returns>Parameter by parameter name</returns>
        public T GetParameterValue<T>(string containerName, string parameterName)
        {
            T retVal;
            if (typeof(T) == typeof(string))
            {
                // Strings start as empty rather than null, so callers may call Split or Regex on
                // the result when the container or parameter is missing.
                retVal = (T)(object)string.Empty;
            }
            else
            {
                retVal = default(T);
            }

            // Only the first Wdg container with this definition name (index 0) is read.
            Container container = Repo.GetContainerByDefName("Wdg", containerName, 0);
            if (container != null)
            {
                ItemValue itemValue = null;
                // The whole DEM event reference container and the clock parameter are stored as
                // references, not plain parameters, so they must be read through
                // GetReferenceValue.
                if ("WdgDemEventParameterRefs" == containerName ||
                    "WdgClockRef" == parameterName)
                {
                    itemValue = container.GetReferenceValue(parameterName);
                }
                else
                {
                    itemValue = container.GetParameterValue(parameterName);
                }

                if (itemValue != null)
                {
                    retVal = itemValue.Value<T>();
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //nothing
            }

            return retVal;
        }

        /// <summary>
        /// Create basic generation item
        /// </summary>
        /// <param name="paramConfig">Configure of parameter</param>
        /// <returns>Object of BaseGenerationItem</returns>
        public BaseGenerationItem CreateBasicParams(WdgParameterConfig paramConfig)
        {
            BaseGenerationItem item = null;

            // No define is emitted when the intermediate data has no value or an empty value at
            // the path; the caller receives null.
            string val = IntermediateData.GetStringDataByPath(paramConfig.GetPath());
            if (!string.IsNullOrEmpty(val))
            {
                string preComment = paramConfig.GetPreComment();
                item = new DefineGenerationItem(
                        preComment,
                        string.Empty,
                        null,
                        paramConfig.MacroName,
                        val,
                        append: AppendType.NotAppend,
                        hasNameInstanceSetting: paramConfig.HasNameInstanceSetting,
                        hasEndComment: false);
            }
            else
            {
                //nothing
            }

            return item;
        }

        /// <summary>
        /// Create version generation item
        /// </summary>
        /// <param name="paramConfig">Configure of parameter</param>
        /// <returns>Object of BaseGenerationItem</returns>
        public BaseGenerationItem CreateVersionParams(WdgParameterConfig paramConfig)
        {
            BaseGenerationItem item = null;
            string val = string.Empty;

            // Append instance number
            paramConfig.MacroName = basicConfig.AppendInstanceToMacro(paramConfig.MacroName, AppendType.NotAppend);

            val = IntermediateData.GetStringDataByPath(paramConfig.GetPath());

            // Removes "_<VendorId>_" followed by the upper-cased vendor API infix, e.g. VendorId
            // 59 and infix "ab" strip "_59_AB"; this runs after the lookup, so it only shapes the
            // emitted macro name.
            paramConfig.MacroName = paramConfig.MacroName.Replace(string.Format("_{0}_", basicConfig.VendorId) + string.Format("{0}", basicConfig.VendorApiInfix).ToUpper(), string.Empty);

            if (!string.IsNullOrEmpty(val))
            {
                string preComment = paramConfig.GetPreComment();
                item = new DefineGenerationItem(
                        preComment,
                        string.Empty,
                        null,
                        paramConfig.MacroName,
                        val,
                        append: AppendType.NotAppend,
                        hasNameInstanceSetting: paramConfig.HasNameInstanceSetting,
                        hasEndComment: false);
            }
            else
            {
                //nothing
            }

            return item;
        }

        /// <summary>
        /// Check unit A setting
        /// </summary>
        /// <returns>true : selected unitA, false : other selected</returns>
        public bool IsUnitA()
        {
            string unitName = GetUnitName();
            return string.Equals("A", unitName);
        }

        /// <summary>
        /// Gets the Virtual method GetUnitName
        /// </summary>
        /// <returns>unit name</returns>
        public virtual string GetUnitName()
        {
            string unitName = string.Empty;
            string selectUnit = GetParameterValue<string>("WdgGeneral", "WdgSelectWDTBUnit");

            // When the selection is absent, TryGetValue sets unitName to null, so IsUnitA is false
            // and callers must allow for null.
            GetWdgUnitNames().TryGetValue(selectUnit, out unitName);

            return unitName;
        }

        /// <summary>
        /// Gets the Exponent of WdgClkSettingsSlow
        /// </summary>
        /// <returns>Value of exponent of WdgClkSettingsSlow</returns>
        public int GetExponentOfWdgClkSettingsSlow()
        {
            int exponent = 0;

            string wdgClkSettingSlow = GetParameterValue<string>("WdgSettingsSlow", "WdgClkSettingsSlow");
            // Expects at least four '_'-separated fields and takes the fourth as the exponent,
            // e.g. "A_B_C_10" gives 10; fewer fields throw IndexOutOfRangeException, and a
            // non-numeric field leaves 0.
            int.TryParse(wdgClkSettingSlow.Split('_')[3],out exponent);

            return exponent;

        }

        /// <summary>
        /// Gets the Exponent of WdgClkSettingsFast
        /// </summary>
        /// <returns>Value of exponent of WdgClkSettingsFast</returns>
        public int GetExponentOfWdgClkSettingsFast()
        {
            int exponent = 0;

            string wdgClkSettingFast = GetParameterValue<string>("WdgSettingsFast", "WdgClkSettingsFast");
            // Same layout rule as the slow setting: the fourth '_' field is the exponent, fewer
            // fields throw, non-numeric gives 0.
            int.TryParse(wdgClkSettingFast.Split('_')[3], out exponent);

            return exponent;
        }

        /// <summary>
        /// Gets the Virtual Method GetRegisterNumber
        /// </summary>
        /// <returns>Register number</returns>
        public virtual string GetRegisterNumber()
        {
            string registerNumber = string.Empty;
            string selectUnit = GetParameterValue<string>("WdgGeneral", "WdgSelectWDTBUnit");
            // Returns null rather than empty when the selected unit has no entry.
            GetWdgRegisterNumbers().TryGetValue(selectUnit, out registerNumber);
            return registerNumber;
        }

        /// <summary>
        /// Gets the PeripheralClock of Mcu
        /// </summary>
        /// <returns>Value of PeripheralClock</returns>
        public double GetMcuPeripheralClock()
        {
            double peripheralClock = 0;

            string refClockPath = this.GetParameterValue<string>("WdgGeneral", "WdgClockRef");
            if (!string.IsNullOrEmpty(refClockPath))
            {
                Container mcuContainer = Repo.GetContainerByShortNamePath("Mcu", refClockPath);
                // The path equality check rejects a container found by a shortened or partial
                // match, so only the exact referenced clock setting supplies the frequency.
                if (mcuContainer != null && string.Equals(mcuContainer.Path, refClockPath))
                {
                    // Returns 0 when the reference is empty or does not resolve exactly; callers
                    // dividing by this value must handle 0.
                    peripheralClock = mcuContainer.GetParameterValue("McuPeripheralClock").Value<double>();
                }
                else
                {
                    // nothing
                }
            }
            else
            {
                // nothing
            }

            return peripheralClock;
        }

        /// <summary>
        /// Get virtual index value of unit A.
        /// </summary>
        /// <returns>Value of index.</returns>
        public virtual string GetIndexValueOfUnitA()
        {
            return "WDTBA";
        }

        /// <summary>
        /// Convert the string to uint*_t type.
        /// </summary>
        /// <param name="x">The string need convert</param>
        /// <param name="y">The value of uint*_t</param>
        /// <returns>String of converted</returns>
        public string WDG_puint(string x, int y)
        {
            System.String registerName = x.Replace('X', 'x');
            // Unlike AddPointerTemplate, the address is not upper-cased; only 'X' is lowered, and
            // y gives the width, e.g. 16 gives "uint16".
            return string.Format("(*((volatile uint{1}*){0}))", registerName, y.ToString());
        }

        /// <summary>
        /// Gets the number of WDT Unit
        /// </summary>
        /// <returns>The number number of unit</returns>
        public string GetWDTBUnitNumber()
        {
            string result = string.Empty;

            Dictionary<string, string> unit = new Dictionary<string, string>()
            {
                {"0", "0x00"},
                {"1", "0x01"},
                {"2", "0x02"},
                {"3", "0x03"},
                {"4", "0x04"},
                {"5", "0x05"},
                {"A", "0xAA"}
            };

            Dictionary<string, string> unitNames = GetWdgUnitNames();
            string selectUnit = GetParameterValue<string>("WdgGeneral", "WdgSelectWDTBUnit");

            // Matches exactly one word character after "WDTB", e.g. "WDTB3" yields "3"; longer
            // suffixes fail and give an empty result.
            Match match = Regex.Match(selectUnit, "^WDTB(\\w)$");
            
            if (match.Success)
            {
                // The suffix must appear among the unit-name values of the derived class, so with
                // the base empty map this always returns empty.
                if (unitNames.ContainsValue(match.Groups[1].ToString()))
                {
                    // Suffixes outside 0-5 and A are not in the table and yield null.
                    unit.TryGetValue(match.Groups[1].ToString(), out result);
                }
                else
                {
                    //nothing
                }
            }
            else
            {
                //nothing
            }
            
            return result;
        }
    }
}
