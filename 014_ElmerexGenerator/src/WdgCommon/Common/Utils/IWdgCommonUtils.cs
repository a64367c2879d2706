using System;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;

namespace Elmerex.Generator.WdgCommon.Common.Utils
{
    /// <summary>
    /// Contract shared by the watchdog generators for reading configured parameters, building
    /// generated items and deriving clock, unit and register values. Methods that return a unit or
    /// register string are meant to supply text for the generated C configuration files. The Slow
    /// and Fast exponents are kept as separate methods, so a caller must pick the one that matches
    /// the clock setting it is computing.
    /// </summary>
    public interface IWdgCommonUtils
    {
        /// <summary>
        /// Check module about ModuleName
        /// </summary>
        /// <returns>Result of Check.
        /// True: Equality.
        /// False: Not Equality.
        /// </returns>
        bool IsExistModuleName();

        /// <summary>
        /// Get Register value with pointer declare
        /// </summary>
        /// <param name="registerAddress">Register Name</param>
        /// <param name="type">Type of register Address</param>
        /// <returns>String after add pointer</returns>
        string AddPointerTemplate(string registerAddress,string type);

        /// <summary>
        /// Get Parameter value by container and parameter name
        /// </summary>
        /// <param name="containerName">Container Name</param>
        /// <param name="parameterName">Parameter Name</param>
        /// <returns>Paramenter Value</returns>
        T GetParameterValue<T>(string containerName, string parameterName);

        /// <summary>
        /// Create Basic Params Message
        /// </summary>
        /// <returns>Message</returns>
        BaseGenerationItem CreateBasicParams(WdgParameterConfig paramConfig);

        /// <summary>
        /// Create Version Params Message
        /// </summary>
        /// <returns>Message</returns>
        BaseGenerationItem CreateVersionParams(WdgParameterConfig paramConfig);

        /// <summary>
        /// Check Wdg function is unit A
        /// </summary>
        /// <returns>True: Unit Apl, False: Unit Lpl/Unit Opl</returns>
        bool IsUnitA();

        /// <summary>
        /// Get name of the unit Apl, Lpl, Opl
        /// </summary>
        /// <returns>the unit name</returns>
        string GetUnitName();

        /// <summary>
        /// Get Exponent value of WDT Clock Settings (Slow[wdtbwdte])
        /// </summary>
        /// <returns>Exponent value</returns>
        int GetExponentOfWdgClkSettingsSlow();

        /// <summary>
        /// Get Exponent value of WDT Clock Settings (Fast[iwdtcrv])
        /// </summary>
        /// <returns>Exponent value</returns>
        int GetExponentOfWdgClkSettingsFast();

        /// <summary>
        /// Get register number string
        /// </summary>
        /// <returns>Register number string</returns>
        string GetRegisterNumber();

        /// <summary>
        /// Get MCU Peripheral Clock frequencies.
        /// </summary>
        /// <returns>MCU Peripheral Clock frequencies</returns>
        double GetMcuPeripheralClock();

        /// <summary>
        /// Get index value of Unit A
        /// </summary>
        /// <returns>index value of Unit A</returns>
        string GetIndexValueOfUnitA();

        /// <summary>
        /// Takes a string and an integer and returns a string; the shown code gives no further rule
        /// for either argument, so check an implementation before relying on this member.
        /// </summary>
        string WDG_puint(string x, int y);

        /// <summary>
        /// Get WDTB unit number
        /// </summary>
        /// <returns>WDTB unit number string</returns>
        string GetWDTBUnitNumber();
    }
}
