using Elmerex.Generator;
using Elmerex.Generator.EthCommon;

namespace Elmerex.Generator.EthCommon.MapName
{
    /// <summary>
    /// PORT speed
    /// </summary>
    public enum Speed : long
    {
        /// <summary>
        /// 10M
        /// </summary>
        CLASSIC_ETHERNET = 10000000,

        /// <summary>
        /// 100M
        /// </summary>
        FAST_ETHERNET = 100000000,

        /// <summary>
        /// 1G (== 1,000,000,000 bps)
        /// </summary>
        GIGABIT_ETHERNET = 1000000000,

        /// <summary>
        /// 10G
        /// </summary>
        GIGABIT_ETHERNET_10G = 10000000000,
    }
}
