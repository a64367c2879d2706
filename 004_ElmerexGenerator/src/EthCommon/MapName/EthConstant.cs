/*
 * Collects the shared literals the Ethernet generator puts into emitted C code: enable and speed
 * keywords, output file names and their header sentences, C cast prefixes, numeric suffixes and
 * hardware unit and port names. It also defines a few numeric limits. It derives from Constant, so
 * the inherited members are reachable through this class as well.
 */
using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.EthCommon.MapName
{
    public class EthConstant : Constant
    {
        /// <summary>
        /// These are path fragments. dot_slash further down is "./", a relative prefix.
        /// </summary>
        public const String slash = "/";
        public const String X2 = "X2";
        public const String X4 = "X4";
        public const String X8 = "X8";
        public const String UNSIGNED_LONG = "UL";
        public const String UNSIGNED = "U";
        public const String EmptyStr = "";

        public const String ETH_DISABLE = "ETH_DISABLE";
        public const String ETH_ENABLE = "ETH_ENABLE";
        public const String ETH_SFDISABLE = "ETH_SFDISABLE";
        public const String ETH_AVBNMDISC = "ETH_AVBNMDISC";
        public const String ETH_AVBNMQUE0 = "ETH_AVBNMQUE0";
        public const String ETH_CBS = "ETH_CBS";
        public const String ETH_NONE = "ETH_NONE";
        public static readonly string preCompileComment = "This file contains pre-compile time parameters.";
        public static readonly string postbuildComment = "This file contains post-build time parameters.";
        public const String ETH_10M = "ETH_10M";
        public const String ETH_MAC_LAYER_SPEED_10M = "ETH_MAC_LAYER_SPEED_10M";
        public const String ETH_MAC_LAYER_SPEED_100M = "ETH_MAC_LAYER_SPEED_100M";
        public const String ETH_MAC_LAYER_SPEED_1G = "ETH_MAC_LAYER_SPEED_1G";
        public const String ETH_MAC_LAYER_SPEED_10G = "ETH_MAC_LAYER_SPEED_10G";
        public const String ETH_100M = "ETH_100M";
        public const String ETH_1000M = "ETH_1000M";
        /// <summary>
        /// ETH_1G holds the same text as ETH_MAC_LAYER_SPEED_1G, not "ETH_1G". It is distinct from
        /// ETH_1000M.
        /// </summary>
        public const String ETH_1G = "ETH_MAC_LAYER_SPEED_1G";
        /// <summary>
        /// The same file name is stored twice, once as static readonly and once as const. Only the
        /// const version is copied into callers at compile time and can be used in switch case
        /// labels; the same applies to Eth_PBcfg and Eth59PBCfgFile.
        /// </summary>
        public static readonly string Eth_Cfg = "Eth_Cfg.h";
        public const String Eth59CfgFile = "Eth_Cfg.h";
        public static readonly string Eth_PBcfg = "Eth_PBcfg.c";
        public const String Eth59PBCfgFile = "Eth_PBcfg.c";
        public static readonly string dot_slash = "./";
        /// <summary>
        /// Each cast string includes its parentheses, so it can be placed directly in front of a
        /// value, giving text such as "(uint8)" followed by the value.
        /// </summary>
        public const String UINT8 = "(uint8)";
        public const String UINT16 = "(uint16)";
        public const String UINT32 = "(uint32)";
        public const String SINT32 = "(sint32)";
        public const String FLOAT32 = "(float32)";
        public const String PRE_COMPILE = "CFG";
        public const String ELMEREX_PREFIX = "ELMEREX_";
        public const String ETH_ETNB1 = "ETH_ETNB1";
        public const String ETH_ETNB0 = "ETH_ETNB0";
        public const String ETND_PORT0 = "ETND_PORT0";
        public const String ETND_PORT1 = "ETND_PORT1";
        public const String ETNE_PORT0 = "ETNE_PORT0";
        public const String ETNE_PORT1 = "ETNE_PORT1";
        /// <summary>
        /// These two values give a percentage range from 0 to 100.
        /// </summary>
        public const int ZERO_PERCENT = 0;
        public const int ONE_HUNDRED_PERCENT = 100;
        /// <summary>
        /// UInt16.MaxValue is 65535, which fits in an int. Together with MIN_INT, this gives a
        /// range from 1 to 65535.
        /// </summary>
        public const int MAX_INT = UInt16.MaxValue;
        public const int MIN_INT = 1;
        /// <summary>
        /// This address literal ends with the same "UL" text as UNSIGNED_LONG.
        /// </summary>
        public const String DEFAULT_ADDRESS = "0x00000000UL";
        public const int U2A_MAX_CONTROLLER_SUPPORTED = 2;
        public const int U2B_MAX_CONTROLLER_SUPPORTED = 2;
    }
}
