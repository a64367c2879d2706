/*
 * Declares a contract whose members read typed or string values by parameter name from a
 * Container, adjust an int by a mode, and return string lists.
 */
#region

using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

#endregion

namespace Elmerex.Generator.SpiCommon.Utils
{
    public interface ISpiX2xUtils
    {
        /// <summary>
        /// T has no constraint, so the caller may request any type.
        /// </summary>
        T GetValueOfParam<T>(Container container, string paramName);
        string GetValueOfReference(Container container, string paramName);
        int AlignNumber(int num, int alignMode);
        T ParseParameterValue<T>(string paramName);
        string GetSpiHwSynchronousValue(Container con);
        List<string> GetHwUnitConfigSynchronous();
        List<string> GetHwUnitUsedDmaList(Container cfgSet);
    }
}
