/*
 * Holds C cast-expression templates that wrap a register address in an AUTOSAR P2VAR pointer type,
 * plus one literal name; string.Format with "0xFFD00000UL" yields "(P2VAR(volatile uint32,
 * TYPEDEF, REGSPACE))0xFFD00000UL".
 */
namespace Elmerex.Generator.CanU2x.Common.MapName
{
    public class Generation
    {
        public const string CAN_CONTROLLERm_RX_INTERRUPT = "CAN_CONTROLLERm_RX_INTERRUPT";

        /// <summary>
        /// Unlike the const siblings, this is static readonly, so it can't appear in const contexts
        /// such as switch case labels.
        /// </summary>
        public readonly static string Can_FDRegType = "(P2VAR(volatile Can_FDRegType, TYPEDEF, REGSPACE)){0}";
        public const string Can_CommonRegType = "(P2VAR(volatile Can_CommonRegType, TYPEDEF, REGSPACE)){0}";
        public const string Can_RRuleRegType = "(P2VAR(volatile Can_RRuleRegType, TYPEDEF, REGSPACE)){0}";
        public const string Can_FDHthRegType = "(P2VAR(volatile Can_FDHthRegType, TYPEDEF, REGSPACE)){0}";
        public const string CanUint16 = "(P2VAR(volatile uint16, TYPEDEF, REGSPACE)){0}";
        public const string CanUint32 = "(P2VAR(volatile uint32, TYPEDEF, REGSPACE)){0}";
    }
}
